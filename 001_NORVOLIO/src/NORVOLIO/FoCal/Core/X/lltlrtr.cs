/*
 * Controls a tethered camera through commands sent with lllt and llrr, whose response codes are
 * compared with rllllrl.llllt: opening and setting up the connection, reading capabilities, taking
 * one shot, handing out the resulting objects, downloading and deleting them, and closing. The
 * shot path rttrt → ltl runs under the ijy lock. It changes Live View, drive mode and
 * shutter-button AF as the focus mode needs, waits for ijw, and then puts back each setting it
 * changed in a finally block. Queued items in ilv or ilw are turned by ltr into bjc values, which
 * ltt downloads and rll deletes. rlrrl must complete first: it fills ikt, which the shot, MLU and
 * feature members read, attaches the value handlers and starts the event task iku, which rlrrr
 * later stops by setting iln.
 */
global using lltlrtr = NORVOLIO.FoCal.Core.X.lltlrtr;
namespace NORVOLIO.FoCal.Core.X;

#nullable enable

using NORVOLIO.Camlib.Debugging;
using NORVOLIO.Debugging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

internal abstract partial class lltlrtr : ttltrl, tltlrl
{
    #region Shooting

    #region JustTakePicture/AsyncJustTakePicture

    /// <summary>
    /// Runs the blocking shot on a thread-pool thread so the caller is not held through the lock
    /// wait, the delays and the wait of up to 90 s. Any exception thrown by ltl reaches the caller
    /// when the task is awaited.
    /// </summary>
    public async Task<tltllr.CameraCaptureData> rttrt(tltllr.tll defocus, tltllr.FocusOperations focus, tltllr.CameraObjectDestination destination)
    {
        return await Task.Run(() =>
        {
            return ltl(defocus, focus, destination);
        });
    }

    #endregion

    #region Result processing

    /// <summary>
    /// Runs one restore step and never lets its exception escape. This keeps a failing step from
    /// skipping the restore steps after it, and from replacing an exception the shot is already
    /// throwing. After a good shot the failure is only a warning; after a failed shot it is logged
    /// as an exception.
    /// </summary>
    private void RestoreAfterShot(bool shotSucceeded, string what, Action restore)
    {
        try
        {
            restore();
        }
        catch (Exception ex)
        {
            if (shotSucceeded)
            {
                ijz.Warning($"Restoring {what} after the shot failed: {ex.Message}");
            }
            else
            {
                ijz.Exception(ex, $"Restoring {what} after a failed shot");
            }
        }
    }

    /// <summary>
    /// Differs from RestoreAfterShot through the exception filter: an exception is caught only when
    /// succeeded is false. After a successful operation a restore failure propagates to the caller.
    /// After a failed one it is logged, so the operation's own exception is the one that continues.
    /// </summary>
    private void lrr(bool succeeded, string what, Action restore)
    {
        try
        {
            restore();
        }
        catch (Exception ex) when (succeeded is false)
        {
            ijz.Exception(ex, $"Restoring {what} after a failure");
        }
    }

    /// <summary>
    /// TryTake without a timeout returns at once when a queue is empty, so this never blocks. It
    /// empties ilv and ilw so that later ltr calls only see items that arrive after this point. It
    /// is called before each release and during open when ilv is not empty.
    /// </summary>
    private void lrt()
    {
        // Discard anything still sitting in the internal queue from an earlier shot.
        while (ilv.TryTake(out bjk? internalObject))
        {
            ijz.Warning($"Discarding internal object {internalObject.r:X8} left from an earlier shot");
        }

        // And the same for card events.
        while (ilw.TryTake(out bjh? cardEvent))
        {
            ijz.Warning($"Discarding card object event left from an earlier shot: {cardEvent}");
        }
    }

    #region Actual take picture code

    /// <summary>
    /// Takes one picture as a single serialised operation. It validates the focus request, chooses
    /// where the shot is saved, changes camera state for the chosen focus mode, releases the
    /// shutter, waits for completion, and restores state before building the result.
    /// </summary>
    private tltllr.CameraCaptureData ltl(tltllr.tll defocus, tltllr.FocusOperations focus, tltllr.CameraObjectDestination destination)
    {
        TimeSpan? shotTiming = null;

        // This lock serialises every call path that reaches JustTakePicture.
        lock (ijy)
        {
            ijz.Debug($"JustTakePicture, defocus={defocus}, focus={focus}, dest={destination}");

            // The capability checks run before any camera state is touched, so a
            // NotSupportedException here leaves nothing to restore.
            if (focus is tltllr.FocusOperations.PDAF && tltl is false)
            {
                throw new NotSupportedException("Camera does not support PDAF");
            }

            if (focus is tltllr.FocusOperations.LVAF && rrltt() is false)
            {
                throw new NotSupportedException("Camera does not support LVAF");
            }

            if (focus is tltllr.FocusOperations.LVAF && rlrr())
            {
                throw new Exception("The camera cannot be in Quick Mode for Live View Autofocus");
            }

            // SetSaveTo runs outside the try, so the finally block does not restore the save
            // target. An unknown destination throws before any other change is made.
            switch (destination)
            {
                case tltllr.CameraObjectDestination.Internal:
                    SetSaveTo(true);
                    break;

                case tltllr.CameraObjectDestination.Card:
                    SetSaveTo(false);
                    break;

                default:
                    ijz.Critical($"Unknown shot destination: {destination}");
                    throw new Exception("Unknown shot destination");
            }

            // Recorded before any Live View switching. The finally block returns Live View to
            // exactly this state. For example, if it was off before an LVAF shot, it is turned on
            // for focusing and off again afterwards.
            bool liveViewWasActive = rtltl();

            tltllr.PropertyIndex originalDriveMode = ttll;

            // Stays null when the drive mode was already Index0, so the finally block writes
            // nothing back.
            tltllr.PropertyIndex? driveModeToRestore = null;

            // Null means the shutter-button AF setting was left alone, so the finally block does
            // not write it.
            bool? shutterAfToRestore = null;

            // Set only once the shot has been reported complete. RestoreAfterShot uses it to
            // choose between warning and exception logging.
            bool succeeded = false;
            try
            {
                bool usePdaf = focus is tltllr.FocusOperations.PDAF;
                bool useLvaf = focus is tltllr.FocusOperations.LVAF;
                // A defocus with no focusing needs Live View just as LVAF does.
                bool defocusOnly = focus is tltllr.FocusOperations.None && (defocus is not tltllr.tll.None);
                if (useLvaf || defocusOnly)
                {
                    // Live View is switched on explicitly unless lltll is true and iko.llt is
                    // false.
                    if (lltll && iko.llt is false)
                    {
                        ijz.Info("Mirrorless camera - not enabling Live View explicitly");
                    }
                    else
                    {
                        rrlll(true);
                    }
                }

                if (defocus is not tltllr.tll.None)
                {
                    // tllll switches Live View on itself if needed and then returns it to the
                    // state it found. Because Live View may already be on here, it can stay on for
                    // the release.
                    tllll(defocus);
                }

                // For PDAF, Live View is switched off after any defocus has been done and before
                // the release.
                if (usePdaf)
                {
                    rrlll(false);
                }

                ijz.Info("Starting to take picture");
                iju = false;

                // The saved value comes from the mode read before any change. ttll is then read
                // again and forced to Index0. For example, a mode of Index2 is saved, set to
                // Index0 for the shot, and written back as Index2 afterwards.
                if (originalDriveMode is not tltllr.PropertyIndex.Index0)
                {
                    driveModeToRestore = originalDriveMode;
                }

                if (ttll is not tltllr.PropertyIndex.Index0)
                {
                    ijz.Info($"Setting drive mode to single frame");
                    ttll = tltllr.PropertyIndex.Index0;
                }

                // Decides whether the release itself should focus. None gives false and PDAF gives
                // true. For LVAF, true when iko.ltll is set. Otherwise Live View is forced on, and
                // if iko.llt is set, focusing runs now through rlrtr and the release must not
                // focus again (false); if not, true.
                bool focusOnShutter = false;
                switch (focus)
                {
                    case tltllr.FocusOperations.None:
                        focusOnShutter = false;
                        break;
                    case tltllr.FocusOperations.PDAF:
                        focusOnShutter = true;
                        break;
                    case tltllr.FocusOperations.LVAF:
                        if (iko.ltll)
                        {
                            ijz.Info($"Mirrorless camera, LVAF - will focus normally");
                            focusOnShutter = true;
                        }
                        else
                        {
                            if (rtltl() is false)
                            {
                                rrlll(true);
                            }

                            if (iko.llt)
                            {
                                ijz.Info($"Camera requires explicit LVAF, actioning now");
                                rlrtr();

                                focusOnShutter = false;
                            }
                            else
                            {
                                focusOnShutter = true;
                            }
                        }

                        break;
                }

                // When hy_ is true, hz_ is made to match focusOnShutter. The old value is kept
                // only when it actually changes. For example, current false with focusOnShutter
                // true saves false, sets true, and the finally block writes false back.
                if (hy_)
                {
                    bool current = hz_;
                    ijz.Debug($"AF enabled on shutter button: {current}");
                    if (focusOnShutter)
                    {
                        if (current is false)
                        {
                            ijz.Info($"Enabling AF on shutter button");
                            shutterAfToRestore = current;
                            hz_ = true;
                        }
                    }
                    else
                    {
                        if (current)
                        {
                            ijz.Info($"Disabling AF on shutter button");
                            shutterAfToRestore = current;
                            hz_ = false;
                        }
                    }
                }

                // Checked again just before the release, after Live View and AF have been changed.
                if (focus is tltllr.FocusOperations.LVAF && rlrr())
                {
                    throw new Exception("The camera cannot be in Quick Mode for Live View Autofocus");
                }

                // MLU is used only when ikt.rl (set in rrt from the MLU checks) is true and
                // rrrlt() is also true. In that case the camera's own setting, read through ttrt,
                // decides. A set flag without rrrlt() support only produces a warning.
                bool useMlu = false;
                if (ikt.rl is false)
                {
                    useMlu = false;
                }
                else
                {
                    if (rrrlt() is false)
                    {
                        ijz.Warning($"MLU is enabled, but this camera doesn't support MLU shooting from the computer so ignoring");
                        useMlu = false;
                    }
                    else
                    {
                        useMlu = ttrt;
                        ijz.Info($"MLU is {((useMlu) ? "Active" : "Not Active")}");
                    }
                }

                // With Live View on and MLU in use, this makes sure at least lllll ms have passed
                // since the time rrlt() reports. For example, lllll = 2000 and sinceLift = 500
                // gives a 1500 ms wait; sinceLift = 2500 gives none. The wait blocks this thread
                // while the ijy lock is held.
                if (rtltl())
                {
                    if (useMlu)
                    {
                        int sinceLift = rrlt();
                        int delay = (lllll - sinceLift);
                        if (delay > 0)
                        {
                            ijz.Info($"Delaying for {delay} to make time since mirror lift >= {lllll}");
                            Task.Delay(delay).Wait();
                        }
                        else
                        {
                            ijz.Info($"Mirror lifted {sinceLift}mS ago (longer than {lllll}), so not delaying.");
                        }
                    }
                }

                // ilg is called with true here and with false in the inner finally, so the pair
                // stays matched even when the release or the wait throws.
                if (ilg is not null)
                {
                    ilg(true);
                }

                try
                {
                    // The queues are drained and ijw is reset immediately before the release.
                    // Leftover objects are therefore not credited to this shot, and the wait below
                    // returns only for a signal raised from now on.
                    lrt();

                    ijw.Reset();

                    // ho_ chooses between the two release paths. Either one supplies the timing
                    // that BuildShotContext later receives.
                    if (ho_)
                    {
                        PressShutterIfSupported(focusOnShutter, out shotTiming);
                    }
                    else
                    {
                        ReleaseWhenReady(focusOnShutter, out shotTiming);
                    }

                    // With MLU and Live View off, the shot needs a second press: after lllll ms,
                    // PressShutter is called with bja.r and 200. Its timing is discarded, so
                    // shotTiming keeps the value from the first release.
                    if (useMlu && (rtltl() is false))
                    {
                        ijz.Info($"Delaying {lllll}mS...");
                        Task.Delay(lllll).Wait();
                        PressShutter(bja.r, focusOnShutter, 200, out TimeSpan? _);
                    }

                    ijz.Info("Waiting for shot to complete...");
                    // 90000 ms is the 90 s in the message. On timeout, succeeded stays false, so
                    // any restore failures are logged as exceptions while the TimeoutException
                    // propagates.
                    if (ijw.WaitOne(90000) is false)
                    {
                        throw new TimeoutException($"The camera didn't report the shot within {90} s");
                    }
                }
                finally
                {
                    if (ilg is not null)
                    {
                        ilg(false);
                    }
                }

                succeeded = true;
            }
            finally
            {
                // The restores run in this order: Live View, shutter AF, drive mode. Each is
                // wrapped on its own so that a failure cannot stop the next. Live View is always
                // written back, even when it was not changed.
                RestoreAfterShot(succeeded, "Live View state", () => rrlll(liveViewWasActive));
                RestoreAfterShot(succeeded, "shutter button AF", () => { if (shutterAfToRestore is not null) hz_ = shutterAfToRestore.Value; });
                RestoreAfterShot(succeeded, "drive mode", () =>
                {
                    if (driveModeToRestore is not null)
                    {
                        ttll = driveModeToRestore.Value;
                    }
                });
            }

            // Runs after all restores and still inside the lock, so the next shot cannot start
            // before the context is built.
            return BuildShotContext(focus, shotTiming);
        }
    }

    #endregion

    #endregion

    #region  Get/DownloadPicture

    #region Get pending objects etc

    /// <summary>
    /// Waits up to timeout ms on the queue for the destination and returns null when nothing
    /// arrives. An internal item becomes a bjc marked Internal. Card events of type bji or bjj are
    /// mapped the same way, with ll filled by ltrr. Any other event type is logged and throws after
    /// it has already been taken from the queue.
    /// </summary>
    private bjc? ltr(int timeout, tltllr.CameraObjectDestination destination)
    {
        if (destination is tltllr.CameraObjectDestination.Internal)
        {
            if (ilv.TryTake(out bjk? internalObject, timeout) is false)
            {
                return null;
            }
            else
            {
                return new bjc() { l = internalObject.r, r = internalObject.lt, t = tltllr.CameraObjectDestination.Internal, };
            }
        }
        else
        {
            if (ilw.TryTake(out bjh? objectEvent, timeout) is false)
            {
                return null;
            }
            else
            {
                if (objectEvent is bji event32)
                {
                    ijz.Debug($"Returning ShotObject from 32-bit event");
                    return new bjc() { l = event32.r, r = event32.lt, t = tltllr.CameraObjectDestination.Card, ll = ltrr(event32.lr) };
                }
                else if (objectEvent is bjj event64)
                {
                    ijz.Debug($"Returning ShotObject from 64-bit event");
                    return new bjc() { l = event64.r, r = event64.lt, t = tltllr.CameraObjectDestination.Card, ll = ltrr(event64.lr) };
                }
                else
                {
                    ijz.Critical($"Event is not of a recognised type: EventType={objectEvent.l:X4}");
                    throw new Exception($"Unhandled object event type");
                }
            }
        }
    }

    #endregion

    #region Download

    /// <summary>
    /// Download the contents of an object
    /// </summary>
    /// <returns>True if the transferred was completed successfully.</returns>
    private bool ltt(bjc shotObject, Stream output)
    {
        ijz.Info($"Starting download of object {shotObject.l:X8}");

        // The loop counts in int and is a do-while, so a size of 0 would still send one
        // zero-length request. Sizes of 0 or above int.MaxValue are therefore rejected before
        // anything is sent.
        if (shotObject.r == 0 || shotObject.r > int.MaxValue)
        {
            ijz.Error($"Object {shotObject.l:X8} has an unusable size ({shotObject.r}) - can't download it");
            return false;
        }

        int remaining = (int)shotObject.r;

        // Each request asks for at most blockSize bytes. For example, with a 5,000,000-byte object
        // and a block size of 1,048,576, there are four full blocks and then a final 805,696-byte
        // block.
        int blockSize = SuggestedTransferBlockSize;

        ijz.Info($"Transferring in blocks of {rlttrlt.r.r(blockSize)}");

        int offset = 0;
        int totalDownloaded = 0;

        // Progress is reported as 0 of the total at the start, then bytes done (total minus
        // remaining) after each block, and the total received at the end.
        ile?.Invoke(0, (int)shotObject.r);

        try
        {
            do
            {
                int chunk = Math.Min(remaining, blockSize);
                remaining -= chunk;

                // A block counts as good only if the response equals llllt and data holds at least
                // chunk bytes. Only the first chunk bytes are written, so any longer buffer is cut
                // down to the requested length.
                uint response = llrr(lltlltr.rt, [shotObject.l, (uint)offset, (uint)chunk], out byte[]? data, (uint)chunk);
                if (response != rllllrl.llllt || data is null || data.Length < chunk)
                {
                    // Transient failures can happen mid-transfer, so retry the block once before
                    // giving up on the whole object.
                    ijz.Warning($"GetPartialObject at offset {offset} failed: response {response:X}, " +
                                $"{(data is not null ? data.Length : 0)} of {chunk} bytes. Retrying once.");

                    response = llrr(lltlltr.rt, [shotObject.l, (uint)offset, (uint)chunk], out data, (uint)chunk);
                    if (response != rllllrl.llllt || data is null || data.Length < chunk)
                    {
                        ijz.Error($"GetPartialObject retry failed: response {response:X}, " +
                                  $"{(data is not null ? data.Length : 0)} of {chunk} bytes");
                        // Returning here still runs the finally block, so the completion command
                        // is sent even after a failed transfer. output may already hold the blocks
                        // written before the failure.
                        return false;
                    }
                }

                ijz.Debug($"Bytes sent: {chunk}");
                totalDownloaded += chunk;

                output.Write(data, 0, chunk);

                offset += chunk;

                data = null;

                ile?.Invoke((int)shotObject.r - remaining, (int)shotObject.r);

                ijz.Debug($"Downloading, {remaining} remaining...");
            } while (remaining != 0);
        }
        finally
        {
            // A failed completion command is logged and swallowed so it does not replace the
            // download's result or an exception already propagating.
            try
            {
                ijz.Info($"Completing transfer for {shotObject.l:X8}...");

                lllt(lltlltr.rlr, [shotObject.l]);
            }
            catch (Exception ex)
            {
                ijz.Error($"TransferComplete for {shotObject.l:X8} failed: {ex.Message}");
            }
        }

        ijz.Info($"Total downloaded is {totalDownloaded} bytes");

        ile?.Invoke(totalDownloaded, (int)shotObject.r);

        ijz.Info("Finished.");
        return true;
    }

    #endregion

    #region Delete

    private bool rll(bjc shotObject)
    {
        // Up to three attempts, with 500 ms after each rejected one, the last included. A full
        // failure therefore costs about 1.5 s of sleeping. Only a non-OK response is retried; an
        // exception thrown by lllt ends the loop at once.
        for (int attempt = 0; attempt < 3; attempt++)
        {
            ijz.Info($"Deleting object {shotObject.l:X8}...");

            uint response = lllt(lltlltr.rl, [shotObject.l]);

            if (response == rllllrl.llllt)
            {
                ijz.Success($"Object {shotObject.l:X8} deleted OK.");

                return true;
            }

            ijz.Warning($"Unexpected response code {response:X4} for Delete Object {shotObject.l:X8} on attempt {attempt + 1} of {3}.");
            System.Threading.Thread.Sleep(500);
        }

        return false;
    }

    #endregion

    #endregion

    #region Camera functions

    #region Defocus

    public void tllll(tltllr.tll defocus)
    {
        // Returns before Live View is touched, so a None request changes nothing.
        if (defocus is tltllr.tll.None)
        {
            return;
        }

        bool liveViewWasActive = rtltl();
        if (liveViewWasActive is false)
        {
            ijz.Info("Enabling live view for defocus");
            rrlll(true);
        }

        tltllr.Polarity driveDirection;
        tltllr.rr driveStep;
        int driveCount;

        // Direction, step and count for each method. r, and any unknown value, give Inverted, t
        // and 7. t gives Normal, t and 7. ll gives Inverted, l and 10. lr gives Normal, l and 10.
        // An unknown value logs a warning and then behaves like r.
        switch (defocus)
        {
            default:
                if (defocus is not tltllr.tll.r)
                {
                    ijz.Warning($"Unsupported defocus method {defocus}, using Large, Infinity");
                }
                driveDirection = tltllr.Polarity.Inverted;
                driveStep = tltllr.rr.t;
                driveCount = 7;

                break;
            case tltllr.tll.t:
                driveDirection = tltllr.Polarity.Normal;
                driveStep = tltllr.rr.t;
                driveCount = 7;

                break;
            case tltllr.tll.ll:
                driveDirection = tltllr.Polarity.Inverted;
                driveStep = tltllr.rr.l;
                driveCount = 10;

                break;
            case tltllr.tll.lr:
                driveDirection = tltllr.Polarity.Normal;
                driveStep = tltllr.rr.l;
                driveCount = 10;
                break;
        }

        bool succeeded = false;
        try
        {
            ijz.Info($"Defocusing...");

            Drive(driveDirection, driveStep, driveCount);

            succeeded = true;
        }
        finally
        {
            // Live View goes back to its state on entry. Because lrr filters on succeeded, a
            // restore failure after a successful drive propagates, while after a failed drive the
            // drive's exception is kept.
            lrr(succeeded, "Live View", () => rrlll(liveViewWasActive));
        }
    }

    #endregion

    #endregion

    #region Core properties

    /// <summary>
    /// new hides the base member of the same name. It returns ika, which the constructor creates.
    /// </summary>
    new public trtltr tllt => ika;

    public tltlrt tllr => null!;

    #endregion

    #region WriteColor

    private uint rlr(byte[] colorData, out uint responseParam)
    {
        // Sends command 37136 with colorData as the outgoing data and passes the response
        // parameter back through responseParam. The returned value is the command's response code.
        uint output = ExecuteCommandWriteData(37136, null, out uint[]? _, out responseParam, colorData);

        // Interlocked keeps the increment of ikb atomic when writes happen on different threads.
        Interlocked.Increment(ref ikb);

        // Writing Color Data requires that the camera also be updated so let's force this.
        lrll();

        return output;
    }

    #endregion

    #region Libary debug

    /// <summary>
    /// Returns false until rrl has run. ikc is static, so the levels are shared by every instance.
    /// </summary>
    public static bool rlt(DebugLevels level) => ikc is not null && ikc.Contains(level);

    /// <summary>
    /// Replaces the whole set. The most recently constructed instance's configuration therefore
    /// applies to all instances.
    /// </summary>
    private static void rrl(DebugLevels[] levels) => ikc = new HashSet<DebugLevels>(levels);

    #endregion

    #region Misc

    public string tlrl => ikn;

    /// <summary>
    /// Compares ie_ with other cast to string. A null ie_ gives false, and a null other casts to
    /// null and compares unequal. Any non-string argument makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public bool rlrlt(object other) => ie_?.Equals((string)other) ?? false;

    public trllrl llrtt => ikq;

    #endregion

    #region Constructor

    /// <summary>
    /// Order matters here: iko is derived from ikq, and ikp reads values from iko. The constructor
    /// throws when no definition can be obtained for cameraCode.
    /// </summary>
    public lltlrtr(lllrtrt details, string cameraCode) : base(details.l?.ToString(), details.lt, details.ll)
    {
        ikq = trllrl.rt(cameraCode);

        iko = llrtt?.ll<ttltlr>() ?? throw new Exception("Camera Definition cannot be null!");

        ikn = cameraCode;

        // Initiate the DogWhistle
        ikp = new(iko.lrll, iko.lrlr);

        // Initiate the Controls
        ika = new lllrrlt(this);

        ttrtl();

        #region Debuglevel setup

        try
        {
            // Each configured number is kept only when it is a defined DebugLevels value. If
            // reading the configuration throws, the error is logged and rrl is not called, so the
            // static levels stay as they were.
            List<int> configuredLevels = CameraPlatform.Current.ExtraDeviceIds;

            List<DebugLevels> levels = new();

            foreach (int level in configuredLevels)
            {
                if (Enum.IsDefined(typeof(DebugLevels), level))
                {
                    levels.Add((DebugLevels)level);
                }
                else
                {
                    ijz.WriteText2("()", $"Ignoring unrecognised debug option {level}");
                }
            }

            rrl(levels.ToArray());
        }
        catch (Exception ex)
        {
            ijz.WriteText2("()", $"Failed to setup debug, exception is {ex.Message}");
        }

        #endregion

        // Initiate the property collections
        ikl = new();
        ikm = new();

        ikg = new();
        ikh = new();
        iki = new();
        ikj = new();
        ikk = new();
    }

    #endregion

    #region Open and close camera

    public tltllr.ttt tlrr => ConnectionKind;

    public string tlrt => MtpVersion;

    public tltllr.CameraOpenResults rlrrl(bool allowMovieMode)
    {
        // This mutex is here to prevent us doing weird things when camera's being opened
        if (iks.WaitOne(0) is false)
        {
            throw new Exception("Camera is already being opened");
        }

        try
        {
            // 0- Open the device with the SDK
            tltllr.CameraOpenResults openResult = base.rlrrl();

            // A failed low-level open is returned as a result rather than thrown, and the finally
            // block still releases the mutex.
            if (openResult is not tltllr.CameraOpenResults.Success)
            {
                ijz.Error($"Failed to open device: {openResult}");

                return openResult;
            }

            try
            {
                // 1- Set Host PC Lock and toggle Remote and event flags
                ikr = 1;
                lllt(lltlltr.l, [ikr]);

                ijz.Info("Initialising Camera");
                Thread.Sleep(500);
                ijz.Trace("Disabling remote and event modes");
                lllt(lltlltr.ltt, [0]);
                ijz.Trace("Delaying...");
                Thread.Sleep(500);
                ijz.Trace("Enabling remote and event modes");
                lllt(lltlltr.ltr, [1]);
                lllt(lltlltr.ltt, [1]);
                ijz.Trace("Delaying...");
                Thread.Sleep(500);
                ijz.Trace("Continuing");

                // 2- Prepare internal objects
                imf = new();

                // 3- Process initial bundle of events
                for (int i = 0; i < 100; i++)
                {
                    List<bjh>? events = lltl();

                    if (events is null || events.Count == 0)
                    {
                        ijz.Info("All initial events processed");
                        break;
                    }

                    if (rlt(DebugLevels.Events))
                    {
                        llrt(events);
                    }

                    lrrt(events);

                    Thread.Sleep(250);
                }

                // 3a- Now we've got all the old events out of the queue attach the handlers for Av and Tv changes
                imf.iis.ValueUpdated += tll;
                imf.iit.ValueUpdated += rtt;
                imf.lrr.ValueUpdated += rtr;

                // rlrrr sets iln to stop the event task. It is reset before the task starts so
                // that a signal left over from an earlier close does not end the new task at once.
                iln.Reset();

                // 4- Start collecting events
                iku = new(lrrl, TaskCreationOptions.LongRunning);
                iku.Start();

                Thread.Sleep(500);

                // 5- Query Capabilities
                rrt();

                if (rlt(DebugLevels.Device))
                {
                    ijz.Info($"Capabilities:{Environment.NewLine}{ikt}");
                }

                // 6- Read initial values       
                norvolio();

                // Enforce all cameras be in PASM mode
                if (lltrl.lrlrt.rl() is false)
                {
                    ijz.Error("Can't open in non PASM mode");
                    throw new Exception("Please set the mode dial on the camera to Av and reconnect");
                }

                ///////////////////// OLC /////////////////////////
                if (rttr(lltlltt.lltll))
                {
                    ikd = GetUIntProperty(lltlltt.lltll, 0);
                    ijz.Info($"OLC Info Version is {ikd}");
                }

                if (rrt(37181))
                {
                    ijz.Info("Enabling OLC reporting");
                    lllt(lltlltr.ltll, [8191]);
                }

                // Get the serial number - but not for a 1D3, which seems to be incapable
                if (rttr(lltlltt.lrrlt) is false && tlrl != "1D3" && tlr(lltlltt.lrrlt, 2000) is false)
                {
                    ijz.Warning("Failed to update serial number.");
                }

                ///////////////////// SBHP and Lockup /////////////////////////
                if (rttr(lltlltt.rltrt))
                {
                    ijz.Info("ShutterType property is available");
                    ilh.lrrll = new bjf(new lllrtrl(this, lltlltt.rltrt));
                }
                else
                {
                    ijz.Info("ShutterType property is NOT available");
                }

                StopLiveView();

                if (ho_)
                {
                    ijz.Info("Unconditionally releasing shutter button on startup");
                    // Sends llrl with lllr and 0 when ho_ is true. A response other than OK is
                    // logged and the open continues.
                    uint response = llrl(lltlltr.lllr, new[] { 0U }, out _);

                    if (response == rllllrl.llllt)
                    {
                        ijz.Info("Response = OK");
                    }
                    else
                    {
                        ijz.Warning($"Response={lltlrrt.lt(response)}.");
                    }
                }

                // 7- Locking should be available - we do it now we know the state, rather than wait for an event
                ////////////////////// LOCK IF AVAILABLE //////////////////////
                lttl();

                /////////////////// END OF LOCKING //////////

                if (ilv.Any())
                {
                    ijz.Error($"Objects in collection already - internal images will be out of sync!");
                    lrt();
                }

                // Takes the disable branch of rrttr, which clears ikz and ends with LockUi.
                rrttr(false, false);

                string bodyId = tltt;

                if (string.IsNullOrEmpty(bodyId) is false)
                {
                    rrr(bodyId);
                }
            }
            catch (Exception ex)
            {
                ijz.Exception(ex, "Open failed after the device was opened - closing it");
                try
                {
                    rlrrr();
                }
                catch (Exception closeEx)
                {
                    ijz.Exception(closeEx, "Close after a failed open");
                }
                
                throw;
            }
        }
        finally
        {
            iks.ReleaseMutex();
        }

        // Checked after the mutex has been released. When movie mode is not allowed and the
        // property reads 2, the camera is closed and the open fails; passing true skips the check.
        if (allowMovieMode is false && rttr(lltlltt.lrrrr) && GetUIntProperty(lltlltt.lrrrr) == 2)
        {
            rlrrr();

            throw new Exception("The camera is in Movie mode - please switch to Still mode.");
        }

        return tltllr.CameraOpenResults.Success;
    }

    /// <summary>
    /// Writes the current serial number to the map. Does nothing if the body ID is missing - we
    /// never want to store a blank body ID.
    /// </summary>
    private void rrr(string bodyId)
    {
        if (string.IsNullOrEmpty(bodyId))
        {
            ijz.Error($"Not updating serial number map - no body ID supplied");
            return;
        }

        ttltrt.l.Update(bodyId, if_, tlrl);
    }

    private void rrt()
    {
        // A new instance on every call, so no capability from an earlier connection carries over.
        ikt = new();

        // Now we check if the camera has an EVF.
        if (rttl(lltlltt.lrrrl))
        {
            uint[] outputDevices = GetUIntDescription(lltlltt.lrrrl);

            // Both null and empty descriptions are guarded. ikt.l becomes true only when value 2
            // is listed.
            if (outputDevices is not null && outputDevices.Length > 0 && outputDevices.Contains(2u))
            {
                // If the camera supports dual output then it has an EVF. - see DPP CameraSupportSpec.xml
                ikt.l = true;
            }
        }

        if (ikt.l)
        {
            // Evf Keystone control
            ikt.r = rrt(37205);
        }

        // The definition flag iko.rt takes priority: it forces ikt.t to false even when the camera
        // reports support.
        if (rttr(lltlltt.lttll))
        {
            if (iko.rt)
            {
                ijz.Warning($"Camera reports focus info is supported, but definition forces disabling.");
                ikt.t = false;
            }
            else
            {
                ikt.t = true;
            }
        }

        // Eye-Fi Detection
        if (HasCustomFunction(0x507, 0))
        {
            ikt.ll = true;
        }

        // Check if we have a microphone

        if (rttl(lltlltt.tl))
        {
            ikt.lr = true;
        }

        // A value in the definition wins. Otherwise ikt.lt is true only when the trrr list
        // contains Spot, and stays false when the metering property is absent.
        if (iko.llr is not null)
        {
            ikt.lt = iko.llr.Value;
            ijz.Info($"Spot metering capability determined from CamDef: {ikt.lt}");
        }
        else
        {
            ijz.Info($"No spot metering info in camdef - determining from properties");
            // Check if we have spot metering

            if (rttl(lltlltt.rl))
            {
                List<tltllr.MeteringModes> meteringModes = trrr;

                ikt.lt = meteringModes.Contains(tltllr.MeteringModes.Spot);
            }
        }

        // Check if we can settle MLU via a property (from Canon DPP sources) 
        const uint CP_C_FnApiMlock = 0x60F;

        bool mluViaProperty = HasCustomFunction(CP_C_FnApiMlock, 0);

        // Check if MLU can be set as a state?
        bool mluViaState = rttl(lltlltt.lrrt);

        // True when either route exists. ttrt later prefers the custom-function route when both
        // are present. norvolio can still clear this flag afterwards.
        ikt.rl = mluViaProperty || mluViaState;

        ikt.rr = rttl(lltlltt.lrtrl);

        // Check if the lens exchange history is available
        const int c_lensExchangeHistory = 53610; // Possibly BleID_LensExchangeHistory.2 (0x15F4A)

        // Uses the same command as tlr's property request. Only an OK response marks the feature
        // as present; any other code leaves ikt.rt false.
        uint response = lllt(lltlltr.ttt, [c_lensExchangeHistory]);

        if (response == rllllrl.llllt)
        {
            ijz.Success($"Success response for Lens Exhange History");
            ikt.rt = true;
        }
        else
        {
            ijz.Warning($"Lens exchange history not supported, response is 0x{response:X4}");
            ikt.rt = false;
        }
    }

    private void norvolio()
    {
        // CFn_0x2000_0x2AB is AFMA, it's control state is 1285
        // CFn_0x2000_0x301 is Eye-Fi, its control state is 1287
        bool afmaControl = HasCustomFunction(0x507, 0);

        // rrrrl() returns ikt.ll, which rrt set from the same HasCustomFunction(0x507, 0) query.
        // Either exception is therefore raised only if the two queries disagree.
        if (rrrrl())
        {
            if (afmaControl is false)
            {
                throw new Exception("Invalid Control State (AFMA)");
            }
        }
        else
        {
            if (afmaControl)
            {
                throw new Exception("Unexpected control state (AFMA)");
            }
        }

        // Check the SBHP CFn controls
        bool sbhpControl1 = HasCustomFunction(0x701, 0);
        bool sbhpControl2 = HasCustomFunction(0x70C, 0);

        // Both controls present throws. Neither present throws unless iko.tr is set, in which case
        // it is only logged. Exactly one present passes.
        if (sbhpControl1 && sbhpControl2)
        {
            // These properties can't both be set - one must go, so fail.
            throw new Exception("Invalid Control State (SBHP)");
        }
        else if ((sbhpControl1 || sbhpControl2) is false)
        {
            // Don't need to explode here - a FoCal attempt to set up SBHP will fail, which is normally acceptable.
            // Informing the user should suffice.
            if (iko.tr)
            {
                ijz.Info("Camera does not support any SBHP control.");
            }
            else
            {
                throw new Exception("Unexpected Control State (SBHP)");
            }
        }

        // Check the MLU CFn control
        bool mluCfn = HasCustomFunction(0x060F, 0);
        bool mluState = false;

        // A property read that throws is taken to mean no MLU state is available. Any exception is
        // swallowed.
        try
        {
            GetUIntProperty(lltlltt.lrrt, 0);

            mluState = true;
        }
        catch 
        { }

        // Can only turn the MLU capability off, never on, so this can narrow the result of rrt but
        // not widen it.
        if ((mluCfn || mluState) is false)
        { 
            ijz.Info("Camera doesn't support MLU at all");
            ikt.rl = false;
        }
    }

    private void rtr()
    {
        // Runs when the lrr value updates, waking whatever waits on ikv.
        ikv.Set();
    }

    private void rtt()
    {
        // Update Camera members and Info values
        uint? shutterSpeed = imf.iit.tttlr() as uint?;

        ijz.Trace($">>>>>>>>>>>>>> EVENT - shutter speed updated to {shutterSpeed}");
        if (shutterSpeed is not null)
        {
            uint value = shutterSpeed.Value;

            // Update Tv based AEB hotkey
            if (lltrl.lrlrt.t())
            {
                // ilx is set only when the hotkey check is active and the value differs from the
                // last one seen. ikw is updated for every value received. For example, with ikw =
                // 50, a value of 60 sets ilx and stores 60, and a second 60 does nothing.
                if (value != ikw)
                {
                    ijz.Info($"Tv changed from {ikw} to {value}, hotkey actioned");
                    ilx = true;
                }
            }

            ikw = value;
        }
    }

    private void tll()
    {
        // Update Camera members and Info values
        uint? aperture = imf.iis.tttlr() as uint?;

        ijz.Trace($">>>>>>>>>>>>>> EVENT - aperture updated to {aperture}");
        if (aperture is not null)
        {
            uint value = aperture.Value;

            // Update Av based AEB hotkey
            if (lltrl.lrlrt.l())
            {
                if (value != ikx)
                {
                    ijz.Info($"Av changed from {ikx} to {value}, hotkey actioned");
                    ilx = true;
                }
            }

            ikx = value;
        }
    }


    private bool tlr(lltlltt property, int timeout)
    {
        ijz.Trace($"Requesting update for property {lltlltl.l(property)}");

        // The wait handle is obtained before the request is sent, so an update that arrives very
        // quickly is not missed.
        ManualResetEvent updated = lrtl(property);

        lllt(lltlltr.ttt, [(uint)property]);

        lrll();

        // Waits up to timeout ms. Returns false on timeout without throwing, leaving the caller to
        // decide what to do.
        if (updated.WaitOne(timeout))
        {
            ijz.Success($"Property {lltlltl.l(property)} has been updated");
            return true;
        }
        else
        {
            ijz.Error($"Failed to get property {lltlltl.l(property)}");
            return false;
        }
    }

    public void rlrrr()
    {
        ijz.Info("Closing camera");

        // Returns before any command is sent when ((rllllrl)this).r is false.
        if (((rllllrl)this).r is false)
        {
            ijz.Warning("Ignoring close request as device already closed");
            return;
        }

        // Every step of the shutdown has its own try, so a camera that is already unplugged still
        // reaches Close.
        try
        {
            ijz.Info("Stopping liveview for camera close");

            StopLiveView();
        }
        catch (Exception ex)
        {
            ijz.Error($"Exception thrown closing down LV (this is OK if camera has been powered down or disconnected): {ex.Message}");
        }

        // Setting iln asks the event task to stop, and the close waits up to 3 s for it.
        // Task.WaitAll throws when the task has faulted; that exception is logged. The close
        // continues whether or not the task has stopped.
        if (iku is not null)
        {
            ijz.Info("Setting event handler termination event");

            iln.Set();

            try
            {
                if (Task.WaitAll([iku], 3000))
                {
                    ijz.Success("Event handler confirmed close, closing down now");
                }
                else
                {
                    ijz.Warning("WARNING: Event handler task has not shut down!");
                }
            }
            catch (Exception ex)
            {
                ijz.Exception(ex, "Event handler task had failed");
            }
        }

        try
        {
            UnlockUi();
        }
        catch (Exception ex)
        {
            ijz.Error($"Exception thrown unlocking the UI (this is OK if camera has been powered down or disconnected): {ex.Message}");
        }

        try
        {
            // Sends ltt and then ltr with 0, the reverse of the order in which open enabled them.
            lllt(lltlltr.ltt, [0]);

            lllt(lltlltr.ltr, [0]);
        }
        catch (Exception ex)
        {
            ijz.Error($"Exception thrown restoring event mode (this is OK if camera has been powered down or disconnected): {ex.Message}");
        }

        try
        {
            Close();
        }
        catch (Exception ex)
        {
            ijz.Error($"Exception thrown closing device (this is OK if camera has been powered down or disconnected): {ex.Message}");
        }

        // Only for connection kind ll is ie_ passed to llttlrl.rr after the device is closed.
        if (this.ConnectionKind is tltllr.ttt.ll)
        {
            llttlrl.rr(ie_!);
        }
    }

    #endregion

    #region Camera Controls

    #region Mirror lock-up

    public bool ttrt
    {
        get
        {
            // Returns false without querying the camera when the MLU capability is off. Otherwise
            // it reads the first custom-function value if that function exists, and the lrrt
            // property if not. Any nonzero value counts as enabled.
            if (ikt.rl is false)
            {
                return false;
            }

            if (HasCustomFunction(0x060F, 0))
            {
                return GetCustomFunctionValues(0x60F, 0)[0] is not 0;
            }
            else
            {
                return GetUIntProperty(lltlltt.lrrt, 0) is not 0;
            }
        }

        set
        {
            // While Live View is active the request is ignored without an exception, even when it
            // asks to enable MLU.
            if (rtltl())
            {
                ijz.Warning($"Ignoring MLU setting as Live View is active");
                return;
            }

            if (ikt.rl is false)
            {
                // Without MLU capability, enabling throws and disabling is silently accepted.
                if (value)
                {
                    throw new NotSupportedException("Mirror lockup is not supported");
                }

                return;
            }

            if (HasCustomFunction(0x060F, 0))
            {
                // Reads all values of the custom function, changes only the first, and writes the
                // whole array back. The value is then read again through ttrt for the log.
                uint[] parms = GetCustomFunctionValues(0x060F, 0);
                parms[0] = (uint)(value ? 1 : 0);
                ijz.Info($"Updating MLU CFn");

                SetCustomFunctionData(0x060F, parms, lltlrtr.bjv.l);

                bool mluNow = ttrt;
                ijz.Info($"MLU is now: {mluNow}");
            }
            else
            {
                SetUIntProperty(lltlltt.lrrt, (uint)(value ? 1 : 0), bju.l);
            }
        }
    }

    /// <summary>
    /// A delay in milliseconds, backed by iky. ltl uses it as the minimum time since mirror lift
    /// with Live View, and as the pause before the second press without it.
    /// </summary>
    public int lllll
    {
        get => iky;
        set => iky = value;
    }

    #endregion

    #region Nickname

    public string llltl => trllrl.l(iko.llrl);

    #endregion

    #region Image Extension

    public string llrrl
    {
        get
        {
            // The file extension is chosen only by the definition flag iko.tt: false gives CR2 and
            // true gives CR3.
            if (iko.tt is false)
            {
                return "CR2";
            }
            else
            {
                return "CR3";
            }
        }
    }

    #endregion

    #region Take picture for AEB

    public bool rtrtt(bool recover)
    {
        // The result of lltt is returned unchanged. lrrr runs only when the shot failed and
        // recover is true.
        bool taken = lltt();

        if (taken is false && recover)
        {
            lrrr();
        }

        return taken;
    }

    #endregion

    #region Manufacturer 

    public NORVOLIO.GCI.Common.Cameras.Manufacturers rtrlr() => NORVOLIO.GCI.Common.Cameras.Manufacturers.Canon;

    #endregion

    #region top info panel

    /// <summary>
    /// Reads the property with 2500 as the second argument. Only 0 and uint.MaxValue give false;
    /// for example, 1 gives true.
    /// </summary>
    public bool rtrtl() => GetUIntProperty(lltlltt.rrt, 2500) is not 0 and not uint.MaxValue;

    #endregion

    #region FV Chargin

    public bool rtllr() => ilj;

    #endregion

    #region Touchscreen simulation

    /// <summary>
    /// Writes 0 to llrll through the tltlrl interface member rather than a member of this class.
    /// </summary>
    public void rtrrr() => ((tltlrl)this).llrll = 0;

    #endregion

    #region Metering mode

    public override int WhiteBalance
    {
        // The unsigned property value is cast to int, so values above int.MaxValue come back
        // negative. The setter casts back to uint.
        get => (int)GetUIntProperty(lltlltt.rt, 0);

        set
        {
            SetUIntProperty(lltlltt.rt, (uint)value, bju.l);
        }
    }

    #endregion

    #endregion

    #region Feature support

    public bool rrrrl() => ikt.ll;

    public bool rtrrl() => ikt.lr;

    #region Dual output system

    public bool rrlrt() => ikt.l;

    #endregion

    public bool rrltl() => ikt.l;

    public bool rrltr() => ikt.r;

    public bool rttlt() => ikt.lt;

    public bool rtltr() => true;

    public bool rtllt() => false;

    #endregion

    #region Lock and Unlock

    /// <summary>
    /// When enabling, lttl runs first, and with Live View on the current EVF output device is saved
    /// in ikz and switched to 1 if 1 is allowed; then UnlockUi runs. When disabling, the saved
    /// device is written back only if it is still allowed. ikz is then cleared and LockUi runs.
    /// </summary>
    public bool rrttr(bool enable, bool flag)
    {
        if (enable)
        {
            ijz.Info("Enabling camera controls...");

            lttl();

            if (rtltl())
            {
                ikz = GetUIntProperty(lltlltt.lrrrl);

                ijz.Info($"Current EVF output device is {ikz}");

                if (GetUIntDescription(lltlltt.lrrrl).Contains(1u))
                {
                    ijz.Info("Switching to just TFT output");
                    SetUIntProperty(lltlltt.lrrrl, 1, bju.r);
                }
                else
                {
                    ijz.Error("Failed to switch to just TFT on camera");
                }
            }

            return UnlockUi();
        }
        else
        {
            ijz.Info("Disabling camera controls...");

            if (rtltl() && ikz is not null)
            {
                if (GetUIntDescription(lltlltt.lrrrl).Contains(ikz.Value))
                {
                    ijz.Info("Restoring EVF output device to the same as when locked");
                    SetUIntProperty(lltlltt.lrrrl, ikz.Value, bju.r);
                }
                else
                {
                    ijz.Error("Failed to restore EVF output device.");
                }
            }

            ikz = null;

            return LockUi();
        }
    }

    #endregion

    #region Image size

    public virtual string rtrlt() => null!;

    #endregion
    #endregion Sealed
}
