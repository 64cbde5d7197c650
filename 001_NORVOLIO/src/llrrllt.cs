/*
 * Runs focus and capture operations on a connected camera through a command-and-response-code
 * protocol, and exposes many byte-valued camera properties. The operations covered are
 * phase-detect and live-view autofocus drives, stepped manual-focus moves, and still capture with
 * in-memory image transfer and metadata parsing. Focus routines poll rrl for response codes
 * through tlt and trl, and wait on the shared event iex through ttl. Each drive resets iex before
 * sending, so ttl only sees a signal raised by that drive. Live-view state and zoom are saved
 * before an operation and put back afterwards. Verified property writes go through lllr, and
 * dictionaries ifh, ifi, ifj and ifk translate raw camera values to enums and back.
 */
global using ttltrr = NORVOLIO.FoCal.Core.X.ttltrr;
global using llrrllt = NORVOLIO.llrrllt;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static NORVOLIO.CameraTypes;

namespace NORVOLIO;

internal abstract partial class llrrllt : ttltrr, tltlrt
{
    /// <summary>
    /// Polls rrl for the current response code until it is one of r, sleeping 100 ms between polls.
    /// l is a timeout in milliseconds turned into a poll count, so l=5000 gives 50 polls (about 5
    /// s) and anything under 200 gives a single poll. Returns false with t holding the last code
    /// seen, which callers log and then act on anyway.
    /// </summary>
    protected bool tlt(int l, uint[] r, out uint t)
    {
        t = 0;
        for (int a = Math.Max(l / 100, 1), b = 0; b < a; b++)
        {
            rrl(out t);
            if (r.Contains(t))
            {
                return true;
            }

            // else need to wait a bit and retry
            Thread.Sleep(100);
        }

        iet.Warning($"Wait for response failed, last result was {rll((ushort)t)}");
        return false;
    }

    /// <summary>
    /// Live-view autofocus: makes sure live view runs, sends 37057 up to five times, and counts
    /// success as an OK reply followed by the iex signal within 5 s. Returns the view rectangle of
    /// the first frame, taken before driving, or null if no frame arrived. Throws llltlrt when
    /// focus is not confirmed, but only after the live-view and zoom handling at the end has run.
    /// </summary>
    protected virtual rlrrrr? ttlrt()
    {
        iet.Info("Starting LVAF");

        // if LV is disabled, we need to enable it
        bool initialLVActive = rtltl();
        if (!initialLVActive)
        {
            iet.Info("Enabling LV to run LVAF");
            tll();
        }

        EVFZoomValue origZoom = ttrrl();

        uint rcode = 0;
        uint result = 0;
        // Each adjustment is made only when the camera reports the property; cameras without it
        // skip it silently.
        if (trtrt(53341u))
            hg_ = 2;
        if (trtrt(53345u))
            hf_ = 0;
        if (!rrt(37057))
        {
            throw new NotSupportedException("Operation is not supported (AFD)");
        }

        // wait for the first frame to be received - indicating the camera is ready to start LVAF
        var firstframe = rrllr(5000);
        // A missing frame only logs a warning; the drive still goes ahead, but the returned focus
        // area will then be null.
        if (firstframe != null)
        {
            iet.Success("Got valid LV frame");
        }
        else
        {
            iet.Warning("Should have got a valid LV frame...");
        }

        rlrrrr? focusArea = firstframe?.Data?.ViewRect;
        // Cleared once before all attempts, so ttl below only returns true for a signal raised
        // after this point rather than one left over from earlier work.
        iex.Reset();

        bool success = false;

        for (int s = 0; s < 5; s++)
        {
            iet.Info($"AfDrive, attempt={s}");
            var sw = Stopwatch.StartNew();
            result = base.t(37057, null, out rcode);
            iet.Info($"LVAF AfDrive: result={result}, responseCode={rll((ushort)rcode)}");

            // Only an OK reply leads to waiting for the result. Any other reply, and an OK whose
            // finish signal times out, fall through to the cancel command 37382, a 100 ms pause
            // and another attempt.
            if (rcode == rllllrl.llllt)
            {
                // we now wait for the af check event (or wait for a bit) to confirm focus was achieved
                uint checkRes = trl(5000);
                // 40962 is handled as out of focus: it ends the attempts at once without sending
                // the cancel, leaving success false.
                if (checkRes == 40962)
                {
                    iet.Warning("Camera reports AF failed (out of focus)");
                    break;
                }

                if (ttl(5000))
                {
                    sw.Stop();
                    iet.Success($"Focus drive finished in {sw.ElapsedMilliseconds}mS");
                    success = true;
                    break;
                }
                else
                {
                    iet.Warning("Timeout waiting for focus drive to finish");
                }
            }

            // not 'Ok' so cancel the AFDrive
            iet.Info("Cancelling AfDrive");
            result = base.t(37382, null, out rcode);
            iet.Info("Waiting...");
            Thread.Sleep(100);
        }

        // The result is polled once more after the loop, so an out-of-focus code that arrives late
        // still turns a success into a failure.
        var resp = trl(5000);
        if (resp == 40962)
        {
            iet.Warning("Camera reports AF failed (out of focus)");
            success = false;
        }

        iet.Info($"Final responseCode={rll((ushort)resp):X}");

        // Only the state changed here is undone: live view started by this method is stopped.
        // Otherwise lltt waits until live-view frames report the zoom saved at the start.
        if (!initialLVActive)
        {
            iet.Info("Disabling LV");
            tlr();
        }
        else
        {
            iet.Info("Restoring zoom state");
            lltt(origZoom);
        }

        if (!success)
        {
            throw new llltlrt();
        }

        iet.Info("LVAF Finished.");

        // return the found point - it's up to the caller to decide whether to display it or not
        return focusArea;
    }

    /// <summary>
    /// Polls rrl every 100 ms while the reply stays at rllllrl.lllrl (logged as busy) and returns
    /// the first other code, or the last busy code once l milliseconds have passed. The elapsed
    /// check comes after the poll, so at least one poll happens even when l is zero.
    /// </summary>
    protected uint trl(int l)
    {
        Stopwatch sw = Stopwatch.StartNew();
        uint responseCode;

        do
        {
            rrl(out responseCode);
            if (responseCode != rllllrl.lllrl)
                return responseCode;
            Thread.Sleep(100);
        } while (sw.ElapsedMilliseconds < l);

        iet.Warning("Still busy after AfDrive - giving up waiting for the AF result");
        return responseCode;
    }

    /// <summary>
    /// Phase-detect autofocus, run with live view off. Support is checked before anything changes,
    /// then live view and its zoom are saved and stopped. The drive is then sent up to five times,
    /// with a cancel and a 250 ms pause after each non-OK reply. Throws llltlrt if no attempt is
    /// accepted or the camera reports out of focus.
    /// </summary>
    protected void trr_()
    {
        iet.Trace("Starting PDAF");

        uint recCode = 0;
        uint result = 0;

        if (!rrt(37057))
        {
            throw new NotSupportedException("Operation is not supported (AFD)");
        }

        // we need to turn off live view first
        bool restoreLVA = false;
        EVFZoomValue viewValue = EVFZoomValue.Fit;
        if (rtltl())
        {
            iet.Info("AFDrive: Stopping Live View");
            restoreLVA = true;
            // Read before stopping, because rrlll(false) resets the zoom to Fit before turning
            // live view off.
            viewValue = ttrrl();
            rrlll(false);
            iet.Info("AFDrive: Live View Stopped");
        }

        // wait for the light to be green
        if (!tlt(5000, new uint[] { rllllrl.llllt }, out uint lastResponse))
        {
            iet.Warning($"Didn't get OK - latest response is {rll((ushort)lastResponse)}");
        }

        // run AFDrive
        iet.Info("About to run PDAF drive");
        bool isOk = false;

        // try it up to 5 times
        for (int s = 0; s < 5; s++)
        {
            iet.Info($"AfDrive, attempt={s}");
            result = base.t(37057, null, out recCode);
            iet.Info($"PDAF AfDrive: result={result}, responseCode={rll((ushort)recCode)}");
            if (recCode == rllllrl.llllt)
            {
                isOk = true;
                break;
            }

            // not 'Ok' so cancel the AFDrive
            iet.Info("Cancelling AfDrive");
            result = base.t(37382, null, out recCode);
            iet.Info("Waiting...");
            Thread.Sleep(250);
        }

        if (!isOk)
        {
            throw new llltlrt();
        }

        iet.Info($"PDAF AfDrive: result={result:X}, responseCode={rll((ushort)recCode)}");

        // wait for the light to go off (if it goes off at all)
        if (!tlt(5000, new uint[] { rllllrl.llllt, 40962 }, out lastResponse))
        {
            iet.Warning($"Waiting for OK or OOF, but got neither.  Latest response is {rll((ushort)lastResponse)}");
        }


        // result should now be one OK or OOF
        iet.Info($"PDAF AfDrive: wait, response={lastResponse:X}");
        // If the wait timed out on some other code, the drive still counts as successful; only
        // 40962 raises the failure.
        if (lastResponse == 40962)
        {
            throw new llltlrt("Failed to achieve focus");
        }

        // restore LVA and zoom state as it was
        if (restoreLVA)
        {
            rrlll(true);
            // restore the zoom value and wait for it to take effect
            rrlrl(viewValue);

            // Three frame pulls of up to 1 s each give the restored live view and zoom time to
            // settle before returning.
            for (int s = 0; s < 3; s++)
            {
                rrllr(1000);
            }
        }

        // PDAF finished
    }

    /// <summary>
    /// Moves the focus by r steps in direction l while live view runs, and classifies the camera's
    /// final code. 40972 (logged as end of lens drive) gives azp.t, 40974 (logged as insufficient
    /// drive) gives azp.r, and anything else, including a timed-out wait, gives azp.l.
    /// </summary>
    private tltllr.azp trt(tltllr.Polarity l, ushort r)
    {
        if (!rtltl())
        {
            throw new Exception("Only supported in LiveView");
        }

        // driving can only be up to 32,767 steps
        if (r > 32767)
        {
            throw new System.ArgumentOutOfRangeException("steps must be between 0 and 32767");
        }

        uint rcode = 0;
        uint result = 0;

        // check that the option is supported
        if (!rrt(37380))
        {
            throw new System.NotSupportedException("Operation is not supported (MFD)");
        }

        iet.Debug($"About to MfDrive: direction={l}, steps={r}...");

        // wait for the light to go green
        if (!tlt(5000, new uint[] { rllllrl.llllt }, out uint lastResponse))
        {
            iet.Warning($"Waiting for OK, but didn't get it.  Latest response is {rll((ushort)lastResponse)}");
        }

        // assemble command parameters
        uint[] p = new uint[2];
        switch (l)
        {
            // The direction becomes the first command parameter: 1 for Normal, 2 for Inverted; the
            // step count is the second.
            case tltllr.Polarity.Normal: { p[0] = 1; break; }
            case tltllr.Polarity.Inverted: { p[0] = 2; break; }
            default:
                {
                    throw new System.ArgumentException("Invalid MfDrive direction");
                }
        }
        p[1] = r;

        // One frame is pulled, waiting up to 100 ms, before the signal is cleared and the command
        // is sent.
        rrllr(100);

        // clear AE - to make sure we know when the lens has stopped driving
        iex.Reset();

        // send the command
        result = base.t(37380, p, out rcode);

        // check that we can start
        if (rcode != rllllrl.llllt)
        {
            iet.Warning($"Response code from MfDrive is 0x{rcode:X}");
        }

        // wait for a response - either end of operation, end of range, or insufficient drive
        if (!tlt(5000, new uint[] { rllllrl.llllt, 40974, 40972 }, out lastResponse))
        {
            iet.Warning($"Waiting for OK or MFD responses , but didn't get those.  Latest response is 0x{rll((ushort)lastResponse)}");
        }

        // Defaults to azp.l, so an OK reply or any code not listed below counts as a normal
        // completed move.
        tltllr.azp driveResult = tltllr.azp.l;
        switch (lastResponse)
        {
            case 40972:
                iet.Info("Reached end of lens drive");
                driveResult = tltllr.azp.t;
                break;
            case 40974:
                iet.Info("Step drive insufficient - either too small, or it'll go past the end");
                driveResult = tltllr.azp.r;
                break;
        }

        // clear any lingering AE messages
        for (int s = 0; s < 2; s++)
        {
            // Two more polls 100 ms apart consume leftover replies; only non-OK codes are logged,
            // and none of them change driveResult.
            rrl(out rcode);
            // only warn if the response was not 'OK'
            if (rcode != rllllrl.llllt)
            {
                iet.Warning($">>>>> ResponseCode: {rcode:X4}");
            }

            Task.Delay(100).Wait();
        }

        // wait for the event counter to stop driving event
        if (!ttl(2500))
        {
            iet.Warning("'Focus not driving' event timeout - moving on");
        }

        return driveResult;
    }

    /// <summary>
    /// Waits up to l milliseconds for iex to be signalled, pulling a frame (up to 100 ms) before
    /// each 10 ms check so frames keep being read during the wait. The limit is measured with
    /// Environment.TickCount and checked once per loop, so the wait can run past l by one pull plus
    /// one check.
    /// </summary>
    protected bool ttl(int l)
    {
        var s = Environment.TickCount;

        do
        {
            rrllr(100);
            if (iex.WaitOne(10))
            {
                return true;
            }
        } while (Environment.TickCount <= (s + l));

        return false;
    }

    public bool ttrt
    {
        get
        {
            return ifg;
        }
        set
        {
            ifg = value;
        }
    }

    /// <summary>The camera's memory, and the card while one holds a store (twin: DSLRController.CaptureDestinationOptions).</summary>
    public CameraObjectDestination[] lltlt => lltlr == true ? new[] { CameraObjectDestination.Internal, CameraObjectDestination.Card } : new[] { CameraObjectDestination.Internal };

    /// <summary>
    /// Takes a shot into internal memory via rttrr, blocks while it is transferred into a memory
    /// stream, and returns the bytes wrapped by ttt. Live-view state and, where property 53667 is
    /// supported, the zoom byte t_ are saved first. They are restored only if the capture itself
    /// changed whether live view is on.
    /// </summary>
    protected tltllr.ImageWithInfo ttr(tltllr.tll l, FocusOperations r)
    {
        // save the LV state
        bool stateLV = rtltl();

        // save the LV zoom ratio, so it can be restored after the shot
        byte? astate = null;

        if (stateLV && trtrt(53667u))
            astate = t_;

        // get the shot object
        tltlrr so = null;
        bool usesFineTune = false;

        // Fine-tune metadata counts as valid for PDAF always, for LVAF only when lrrrr is true,
        // and for any other operation never.
        switch (r)
        {
            case FocusOperations.LVAF:
                usesFineTune = lrrrr;
                break;
            case FocusOperations.PDAF:
                usesFineTune = true;
                break;
        }
        try
        {
            // Result blocks until the shot completes. Task failures arrive as an
            // AggregateException, are passed to ltttttr.l, and leave so null, so the check below
            // throws a plain exception.
            so = rttrr(l, r, CameraObjectDestination.Internal).Result;
        }
        catch (AggregateException ae)
        {
            // catch any/all exceptions
            ltttttr.l(ae);
        }

        if (so == null)
        {
            throw new Exception("Failed to obtain shot object");
        }

        // transfer the jpg
        byte[] imageData = null;
        using (var stream = new MemoryStream())
        {
            var sw = Stopwatch.StartNew();
            bool transferred = rtttt(stream, so).Result;
            sw.Stop();

            if (!transferred)
            {
                iet.Error("Failed to transfer object");
                throw new Exception("Failed to transfer shot object");
            }

            // Bytes per millisecond times 1000, in integer arithmetic; the Max guards against a
            // zero elapsed time. Example: 10,485,760 bytes in 2,000 ms gives 5,242 × 1000 =
            // 5,242,000 B/s, logged as 4.999MB/s.
            var bps = stream.Length / Math.Max(sw.ElapsedMilliseconds, 1) * 1000;
            iet.Info($"Image transfer rate: {bps / 1024d / 1024:0.000}MB/s");

            imageData = stream.ToArray();
        }

        GC.Collect();

        // Nothing is restored when the state is unchanged. When live view was on before, it is
        // restarted and the saved zoom byte written back.
        if (rtltl() != stateLV)
        {
            if (stateLV)
            {
                tll();

                // restore the zoom ratio
                if (astate.HasValue && trtrt(53667u))
                {
                    iet.Info($"Restoring LiveViewImageZoomRatio state to {astate}");
                    t_ = astate.Value;
                }
            }
            else
            {
                iet.Info("Disabling Live View");
                tlr();
            }
        }

        // Finally, create images pair object and send to subscribers
        return ttt(imageData, so.lltrr, usesFineTune, r);
    }

    /// <summary>
    /// Builds the ImageWithInfo from the downloaded bytes: metadata parsed from the image, plus
    /// camera data built by lrtl from r's regions and lens time, with r allowed to be null.
    /// Fine-tune values are copied into ttrl and ttrr only when t is true and the image carries
    /// one. Returns null for null bytes.
    /// </summary>
    private tltllr.ImageWithInfo ttt(byte[] l, tltllr.CameraCaptureData r, bool t, FocusOperations ll)
    {
        if (l == null)
        {
            iet.Warning("No data returned - likely download was cancelled.");
            return null;
        }

        // Create wrapping object
        tltllr.CaptureRecord e = new tltllr.CaptureRecord();

        // extract FineTune and LV state from MakerNotes before finding the FocusArea
        try
        {
            // A parse failure is logged and leaves MetaData unset, so the null check below skips
            // the fine-tune handling.
            e.MetaData = CameraPlatform.Current.PlatformServices.trlrl(l);
        }
        catch (Exception ex)
        {
            iet.Critical($"Failed to get EXIF info from Nikon image: {ex.Message}");
        }

        // Sometimes the EXIF content isn't read - just ignore.
        trlllr s = e.MetaData;
        if (s != null)
        {
            iet.Info($"AFMA capture state: focusOp={ll}, liveViewActive={rtltl()}, afFineTuneValid={t}, ShotAFMA={s.tltr}, AFMAActive={s.tltl}");

            // When fine tune is not valid for this shot, the metadata's three fine-tune fields are
            // cleared so earlier values are not reported with this image.
            if (t && s.tltr.HasValue)
            {
                ttrl = s.tltr.Value;
                ttrr = s.tltr;
            }
            else
            {
                // make sure we reset them
                s.tltr = null;
                s.tltl = false;
                s.tltt = null;
            }
        }

        // Create FocusInformation with camera-specific data parsing
        e.CameraData = lrtl(r?.Regions, ll, r?.LensOperationTime);

        // read the focus area if the camera reports it
        if (trtrt(53512u))
        {
            rtr<byte>(53512u);
        }
        else
        {
            iet.Warning("Focus Area not reported by camera (not an issue for Z cameras)");
        }

        iet.Info($"Image downloaded (total size is {l.Length}bytes), firing event");
        return new tltllr.ImageWithInfo(l, e);
    }

    /// <summary>
    /// Turns a failed capture response code into an exception, and throws whatever l is. 40962
    /// gives llltlrt so callers can tell a focus failure apart, and four other codes give
    /// user-facing instructions. Any other code is reported in hex, e.g. 8193 as 2001.
    /// </summary>
    protected void llll(uint l)
    {
        if (l == 40962)
        {
            throw new llltlrt("The camera failed to achieve focus");
        }
        else if (l == 8207)
        {
            throw new Exception("Access Denied.  This may be due to a retractable lens not having been extended - please ensure the lens is not retracted.");
        }
        else if (l == 41473)
        {
            throw new Exception("Please disable 'Silent Photography' on the camera and retry.");
        }
        else if (l == 41474)
        {
            throw new Exception("Please ensure the camera is in Photo mode (NOT Movie mode).");
        }
        else if (l == 40970)
        {
            throw new Exception("Aperture cannot be adjusted - please ensure the lens is appropriate set for automatic aperture control.");
        }
        else
        {
            throw new Exception("Failed to take picture.  The response code is " + l.ToString("X"));
        }
    }

    /// <summary>
    /// Public entry for phase-detect autofocus; exceptions from trr_ pass straight through to the
    /// caller.
    /// </summary>
    public void rlrtl()
    {
        trr_();
    }

    /// <summary>
    /// Runs live-view autofocus and returns its rectangle as a one-item sequence, or null (not an
    /// empty sequence) when none was reported. A failed focus throws from ttlrt instead of
    /// returning.
    /// </summary>
    public IEnumerable<rlrrrr> rlrtr()
    {
        var r = ttlrt();
        if (r.HasValue)
        {
            return new[] { r.Value };
        }

        iet.Warning("No AF rectangle reported from Live View AF");
        return null;
    }

    /// <summary>
    /// Do any post-focus adjustments that might be required for this camera
    /// </summary>
    public void rlrtt()
    {
    }

    public string tltr
    {
        get
        {
            return base.Model;
        }
    }

    public virtual string tltt
    {
        get
        {
            return base.lt;
        }
    }

    /// <summary>
    /// Builds a new StateChange on each read: To is always Phase0, Code is lll, and From is picked
    /// by thresholds on lll. For example, 85 gives Phase1, 70 Phase2, 50 Phase3, 15 Phase4, and 10
    /// or less Phase5. Flag is true only when property 53505 reads 1, and a read failure sets it
    /// false instead of throwing.
    /// </summary>
    public tltllr.StateChange trlt
    {
        get
        {
            tltllr.StateChange status = new tltllr.StateChange();

            status.To = tltllr.StateChange.Phase.Phase0;

            status.Code = lll;

            if (lll > 80)
            {
                status.From = tltllr.StateChange.Phase.Phase1;
            }
            else if (lll > 60)
            {
                status.From = tltllr.StateChange.Phase.Phase2;
            }
            else if (lll > 20)
            {
                status.From = tltllr.StateChange.Phase.Phase3;
            }
            else if (lll > 10)
            {
                status.From = tltllr.StateChange.Phase.Phase4;
            }
            else
            {
                status.From = tltllr.StateChange.Phase.Phase5;
            }

            // check for DC power
            try
            {
                byte dcin = trttl(53505u).r<byte>();
                status.Flag = dcin == 1;
            }
            catch
            {
                iet.Warning("Failed to get DC IN status.");
                status.Flag = false;
            }

            return status;
        }
    }

    private uint? gs_
    {
        get
        {
            return lll;
        }
    }

    /// <summary>
    /// Divides each raw value in FNumbers by 100 as a double, so 280 becomes 2.8; order follows
    /// FNumbers.
    /// </summary>
    public List<double> rl
    {
        get
        {
            var values = base.FNumbers;
            var result = new List<double>();
            foreach (var k in values)
            {
                result.Add(k / 100.0);
            }

            return result;
        }
    }

    /// <summary>
    /// Reads go through trttl, and writes go through lllr, so every set is read back and retried.
    /// </summary>
    protected byte gt_
    {
        get
        {
            return trttl(53677u).r<byte>();
        }

        set
        {
            lllr(53677u, rllllrl.FromByte(value));
        }
    }

    public byte rt_
    {
        get
        {
            return trttl(53354u).r<byte>();
        }
        set
        {
            lllr(53354u, rllllrl.FromByte(value));
        }
    }

    public virtual bool ttrrt()
    {
        return true;
    }

    public byte tl
    {
        get
        {
            return trttl(53297u).r<byte>();
        }
        set
        {
            lllr(53297u, rllllrl.FromByte(value));
        }
    }

    /// <summary>
    /// Focus priority
    /// </summary>
    protected byte gu_
    {
        // Returns 3 only when property 53321's description is of kind brb.t and lists the value 3
        // among its entries. Otherwise, and on any read or conversion error, it returns 0.
        get
        {
            try
            {
                rlllltr d = trttl(53321u);
                if (d?.rl == rlllltr.brb.t)
                {
                    var cv = (IEnumerable<object>)d.tl();
                    if (cv.Any(i => Convert.ToInt32(i) == 3))
                    {
                        return 3;
                    }
                }
            }
            catch (Exception e)
            {
                iet.Info($"DynamicAFonAFS description unreadable ({e.GetType().Name}) - using 0 for focus priority");
            }

            return 0;
        }
    }

    public byte rlll
    {
        get
        {
            return trttl(53321u).r<byte>();
        }
        set
        {
            lllr(53321u, rllllrl.FromByte(value));
        }
    }

    protected byte gv_
    {

        get
        {
            return trttl(118789u).r<byte>();
        }

        // ReSharper disable once UnusedMember.Global
        set
        {
            lllr(118789u, rllllrl.FromByte(value));
        }
    }

    protected byte gw_
    {
        get
        {
            return trttl(53601u).r<byte>();
        }

        set
        {
            lllr(53601u, rllllrl.FromByte(value));
        }
    }

    protected byte gx_
    {
        get
        {
            return trttl(53746u).r<byte>();
        }
    }

    protected byte gy_
    {
        get
        {
            return trttl(53576u).r<byte>();
        }
        // ReSharper disable once UnusedMember.Local
        set
        {

            lllr(53576u, rllllrl.FromByte(value));

        }
    }

    /// <summary>
    /// Set a property, and confirm the setting took place, retrying if necessary...
    /// </summary>
    /// <param name="l">property to set</param>
    /// <param name="r">value to write to the camera</param>
    internal bool lllr(uint l, byte[] r)
    {
        if (!rrr(2000))
        {
            iet.Warning("Failed to get Ready state - trying to set property value anyway...");
        }

        // Up to three write-then-read rounds 250 ms apart. A read that returns null, or null
        // bytes, counts as a mismatch. The ready wait above is not fatal: the write is attempted
        // anyway.
        for (int s = 0; s < 3; s++)
        {
            rt(l, r);
            rlllltr so = trttl(l);

            if ((so?.lt != null) && so.lt.SequenceEqual(r))
            {
                iet.Trace($"Property {l:X4} set and confirmed");
                return true; // GOOD

            }

            // Wait & try again
            iet.Warning($"Property {l:X4} set but failed to verify");
            Task.Delay(250).Wait();
        }

        iet.Error($"Failed to set and verify value for property {l:X4}!");
        return false;
    }

    private bool gz_
    {
        get
        {
            return trtrt(53428u);
        }
    }

    /// <summary>
    /// The setter writes through rt directly, without the read-back check that lllr performs.
    /// </summary>
    public uint rltl
    {
        get
        {
            return rtr<uint>(53428u);
        }
        set
        {
            rt(53428u, rllllrl.lrl(value));
        }
    }

    public List<uint> rltr
    {
        get
        {
            return tlr<uint>(53428u);
        }
    }

    /// <summary>
    /// ISO as an int where 0 means auto ISO: reading returns 0 whenever auto ISO is on, and setting
    /// 0 turns auto ISO on without touching the stored value. Other values turn auto ISO off and
    /// are written to property 53428 when the camera reports it, else to ExposureIndex.
    /// </summary>
    public int trtl
    {
        get
        {
            if (rltt)
            {
                iet.Info("AutoISO enabled, returning ISO=0");
                return 0;
            }

            int s = (int)(gz_ ? rltl : base.ExposureIndex);

            iet.Info($"ISO is {s}");

            return s;
        }

        set
        {
            iet.Info($"Setting ISO to {value}");

            // Ensure ready state
            if (!rrr(2000))
            {
                iet.Warning("Failed to get Ready state");
            }

            if (value == 0)
            {
                iet.Info("Enabling auto ISO");
                rltt = true;
                return;
            }

            rltt = false;
            if (gz_)
            {
                rltl = (uint)value;
            }
            else
            {
                base.ExposureIndex = (ushort)value;
            }
        }
    }

    /// <summary>
    /// Uses the same 53428 test as trtl, so the offered values come from the same property that
    /// trtl reads and writes.
    /// </summary>
    public List<int> trrl
    {
        get
        {
            if (gz_)
            {
                var someResult = rltr;

                var t = new List<int>();
                foreach (var u in someResult)
                {
                    t.Add((int)u);
                }

                return t;
            }

            {
                var someResult = base.ExposureIndexes;

                var t = new List<int>();
                foreach (var u in someResult)
                {
                    t.Add(u);
                }

                return t;
            }

        }
    }

    /// <summary>
    /// Returns all supported fine tune values, even if the camera supports a larger range than fits within the range available
    /// </summary>
    public List<int> trrt
    {
        // Each raw value is divided by 166 with integer division, truncating toward zero: 332
        // gives 2, 250 gives 1 and -250 gives -1. As a result, different raw values can produce
        // the same entry.
        get
        {
            var values = base.ExposureBiasCompensations;
            var result = new List<int>();
            foreach (var k in values)
            {
                result.Add(k / 166);
            }

            return result;
        }
    }

    public int trtr
    {

        get
        {
            // Same 166 scale and truncation as trrt, so a raw 500 reads as 3.
            return base.ExposureBiasCompensation / 166;

        }
        set
        {
            // ensure ready state
            if (!rrr(2000))
            {
                iet.Warning("Failed to get Ready state");
            }

            var supported = base.ExposureBiasCompensations;

            // The whole value is scaled back by 166 (3 becomes 498) and passed with the supported
            // list to FindNearest, whose result is written.
            base.ExposureBiasCompensation = FindNearest(supported, (short)(value * 166));
        }
    }

    /// <summary>
    /// Unmapped camera values become MeteringModes.Unknown instead of throwing.
    /// </summary>
    private MeteringModes lllt(ushort l)
    {
        if (ifh.TryGetValue(l, out MeteringModes mode))
        {
            return mode;
        }
        else
        {
            return MeteringModes.Unknown;
        }
    }

    //trans/convert (from MeteringModes to camera's value)  
    private ushort llrl(MeteringModes l)
    {
        // Reverse lookup by scanning ifh: if several keys share a mode the first in enumeration
        // order wins, and a mode with no key throws.
        foreach (var pair in ifh)
        {
            if (pair.Value == l)
            {
                return pair.Key;
            }
        }

        throw new System.Exception("Cannot convert supplied MeteringMode to camera value");
    }

    /// <summary>
    /// Lists every value of ifh in enumeration order, repeats included.
    /// </summary>
    public List<MeteringModes> trrr
    {
        get
        {
            List<MeteringModes> modes = new List<MeteringModes>();

            foreach (KeyValuePair<ushort, MeteringModes> pair in ifh)
            {
                modes.Add(pair.Value);
            }
            return modes;
        }
    }

    public MeteringModes trtt
    {
        get
        {
            return lllt(base.ExposureMeteringMode);
        }
        set
        {
            if (!rrr(2000))
            {
                iet.Warning("Failed to get Ready state");
            }
            base.ExposureMeteringMode = llrl(value);
        }
    }

    private tltllr.PropertyIndex llrr(ushort l)
    {
        // Unmapped raw values become PropertyIndex.None instead of throwing.
        if (ifi.TryGetValue(l, out tltllr.PropertyIndex mode))
        {
            return mode;
        }
        else
        {
            return tltllr.PropertyIndex.None;
        }
    }

    private ushort llrt(tltllr.PropertyIndex l)
    {
        // Reverse scan of ifi with the same first-match and throw-when-absent rules as llrl.
        foreach (var pair in ifi)
        {
            if (pair.Value == l)
            {
                return pair.Key;
            }
        }

        throw new System.Exception("Cannot convert supplied DriveMode to camera value");
    }

    public tltllr.PropertyIndex ttll
    {
        get
        {
            return llrr(base.trr);
        }
        set
        {
            if (!rrr(2000))
            {
                iet.Warning("Failed to get Ready state");
            }
            base.trr = llrt(value);
        }
    }

    private tltllr.rll lltl(ushort l)
    {
        // Uses ifk while live view is active and ifj otherwise, so the same raw value can map
        // differently. Unmapped values give rll.rl.
        if ((rtltl() ? ifk : ifj).TryGetValue(l, out tltllr.rll mode))
        {
            return mode;
        }

        return tltllr.rll.rl;
    }

    private ushort? lltr(tltllr.rll l)
    {
        // Returns a key only when exactly one maps to l; none or several give null.
        var keys = (rtltl() ? ifk : ifj).Where(pair => pair.Value == l).Select(pair => pair.Key);
        if (keys.Count() == 1)
        {
            return keys.First();
        }

        return null;
    }

    public tltllr.rll ttlr
    {
        get
        {
            // Property 53601 takes precedence, then 53345, then the table lookup on trr. For both
            // properties, raw 0, 1, 3 and 4 map to l, r, ll and lr, and any other byte maps to
            // rll.rl.
            if (trtrt(53601u))
            {
                switch (gw_)
                {
                    case 0:
                        return tltllr.rll.l;
                    case 1:
                        return tltllr.rll.r;
                    case 3:
                        return tltllr.rll.ll;
                    case 4:
                        return tltllr.rll.lr;
                    default:
                        return tltllr.rll.rl;
                }
            }

            if (trtrt(53345u))
            {
                switch (hb_)
                {
                    case 0:
                        return tltllr.rll.l;
                    case 1:
                        return tltllr.rll.r;
                    case 3:
                        return tltllr.rll.ll;
                    case 4:
                        return tltllr.rll.lr;
                    default:
                        return tltllr.rll.rl;
                }
            }

            return lltl(trr);
        }

        set
        {
            // Uses the getter's precedence but throws when neither property exists. Only l, r and
            // ll write a value (0, 1 and 4); any other value returns without writing.
            if (trtrt(53601u))
            {
                switch (value)
                {
                    case tltllr.rll.l:
                        gw_ = 0;
                        break;
                    case tltllr.rll.r:
                        gw_ = 1;
                        break;
                    case tltllr.rll.ll:
                        gw_ = 4;
                        break;
                }
            }
            else if (trtrt(53345u))
            {
                switch (value)
                {
                    case tltllr.rll.l:
                        hb_ = 0;
                        break;
                    case tltllr.rll.r:
                        hb_ = 1;
                        break;
                    case tltllr.rll.ll:
                        hb_ = 4;
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("Cannot write to AF mode property");
            }
        }
    }

    /// <summary>
    /// True exactly when the ttlr setter can write, that is when either property is reported.
    /// </summary>
    public bool ttlt => trtrt(53601u) || trtrt(53345u);

    /// <summary>
    /// Auto ISO enabled
    /// </summary>
    public bool rltt
    {
        get
        {
            // Any nonzero byte counts as enabled; the setter writes 1 or 0 through lllr with
            // read-back verification.
            return rtr<byte>(53332u) != 0;
        }
        set
        {
            byte l = (value == true) ? (byte)1 : (byte)0;
            lllr(53332u, rllllrl.FromByte(l));
        }
    }

    public tltllr.BodySupportInfo rrll_
    {
        get
        {
            return ifl;
        }
        set
        {
            ifl = value;
        }
    }

    public string tttl
    {
        get
        {
            return base.Manufacturer + " " + base.Model;
        }
    }

    /// <summary>
    /// Cleans-up the firmware version string, removing V from the front
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public string tttr
    {
        get
        {
            string version = base.DeviceVersion;

            // clean up - remove V
            if (!string.IsNullOrEmpty(version))
            {
                // Trims whitespace and drops one leading V or v, so " V1.10" becomes "1.10"; null
                // or empty is returned unchanged.
                version = version.Trim();
                if ((version.Length > 0) && Char.ToUpper(version[0]) == 'V')
                {
                    version = version.Substring(1);
                }
            }

            return version;
        }
    }

    protected byte ha_
    {
        get
        {
            return rtr<byte>(53692u);
        }
        set
        {
            // Unlike hb_ and hc_, this setter writes through rt without read-back verification.
            rt(53692u, rllllrl.FromByte(value));
        }
    }

    protected byte hb_
    {
        get
        {
            return rtr<byte>(53345u);
        }
        set
        {
            lllr(53345u, rllllrl.FromByte(value));
        }
    }
    protected byte hc_
    {
        get
        {
            return rtr<byte>(53676u);
        }
        set
        {
            lllr(53676u, rllllrl.FromByte(value));
        }
    }

    /// <summary>
    /// Turns live view on or off. Starting does nothing if live view already runs; otherwise a
    /// nonzero hd_ state is turned into a message by ttrll and thrown. Stopping first sets zoom to
    /// Fit, which rrlrl ignores if live view is already off, and then calls tlr.
    /// </summary>
    public virtual void rrlll(bool l)
    {
        if (l)
        {
            if (!rtltl())
            {
                if (!rrr(2000))
                {
                    iet.Warning("Camera not in Ready state");
                }

                var state = hd_;

                if (state != 0)
                {
                    var errorMessage = ttrll(state);
                    iet.Error($"Cannot start Live View: {errorMessage}");
                    throw new System.Exception(errorMessage);
                }

                tll();
            }
        }
        else
        {
            rrlrl(EVFZoomValue.Fit);
            tlr();
        }
    }

    /// <summary>
    /// Converts t units of size r into steps (10, 40 or 160 per unit), drives via trt, and returns
    /// the steps driven, or 0 when the lens hit or would pass its end. Example: t=3 with rr.r gives
    /// 120 steps. A t of 0 or less gives under 10 steps and throws, and rr.t with t=205 gives
    /// 32,800, which trt rejects.
    /// </summary>
    public int rrllt(tltllr.Polarity l, tltllr.rr r, int t)
    {
        // ensure ready state
        if (!rrr(2000))
        {
            iet.Warning("Camera not in Ready state");
        }

        int scale;
        switch (r)
        {
            case tltllr.rr.l:
                scale = 10 * t;
                break;
            case tltllr.rr.r:
                scale = 40 * t;
                break;
            case tltllr.rr.t:
                scale = 160 * t;
                break;
            default:
                throw new Exception("Unrecognised drive size");
        }

        if (scale < 10)
        {
            iet.Error("Step count too small");
            throw new System.Exception("Invalid step count size");
        }

        switch (trt(l, (ushort)scale))
        {
            case tltllr.azp.l: return scale;
            case tltllr.azp.t: { iet.Warning("Lens drive reached end"); return 0; }
            case tltllr.azp.r:
                {
                    // Since scale is at least 10 here, this branch means exactly 10 steps (rr.l
                    // with t=1), where the camera's code can't tell a too-small step from passing
                    // the end.
                    if (scale <= 10)
                    {
                        iet.Warning("Step drive is insufficient or will pass end and step count is small, most likely passing the end, but just be aware...");
                    }
                    else
                    {
                        iet.Info("Step drive will likely pass end of lens drive. Stopping.");
                    }

                    return 0;
                }
            default:
                {
                    iet.Critical("Unhandled MfDrive result");
                    throw new System.Exception("Unhandled Manual Focus drive result");
                }
        }
    }

    /// <summary>
    /// Sets the live-view zoom and confirms it with frames. It does nothing when live view is off,
    /// or when the zoom byte from ttrlt already matches t_.
    /// </summary>
    public virtual void rrlrl(EVFZoomValue l)
    {
        // is it a valid request?
        if (!rtltl())
        {
            iet.Warning("Ignoring LiveViewZoom request as LV is not active");
            return;
        }

        // ensure ready state
        if (!rrr(2000))
        {
            iet.Warning("Camera not in Ready state");
        }

        byte zoomRatio = ttrlt(l);

        if (t_ == zoomRatio)
        {
            // no need to do anything - already set
            return;
        }

        // make the change
        t_ = zoomRatio;

        // if we're not in LV mode, it doesn't matter (although will probably take affect when we do subsequently enter LV mode...
        if (!rtltl())
        {
            iet.Warning("LVZR set but LV is not active so can't check, and it may have no affect anyway.");
            return;
        }

        // confirm the zoom transition was affected
        if (!lltt(l))
        {
            // BAD 
            iet.Error("Zoom ratio changed but checking shows it hasn't been actioned.");
        }
    }

    /// <summary>
    /// Pulls up to 20 frames, the first with a 2.5 s wait and the rest with 1 s, 100 ms apart,
    /// until one reports zoom l. Three null frames in a row end the wait with false. A non-null
    /// frame resets that count, so scattered nulls are tolerated.
    /// </summary>
    protected bool lltt(EVFZoomValue l)
    {
        // ensure we're in Liveview mode, else don't try to confirm...
        if (!rtltl())
        {
            iet.Error("Cannot wait for Live View zoom state when Live View is not active");
            return false;
        }

        iet.Info($"Waiting for zoom state to be: {l}");
        int timeoutCounter = 0;
        for (int s = 0; s < 20; s++)
        {
            var frame = rrllr(s == 0 ? 2500 : 1000);
            if (frame == null)
            {
                timeoutCounter++;
            }
            else
            {
                timeoutCounter = 0;
            }

            if (timeoutCounter == 3)
            {
                iet.Error("Null frames returned multiple times - something is not right!");
                return false;
            }

            if (frame?.Data.Zoom == l)
            {
                iet.Info("Zoom state confirmed with LV frame");
                return true;
            }

            iet.Info($"Waiting for zoom state to be {l}, currently frame is {frame?.Data.Zoom.ToString() ?? "<null>"}");
            Task.Delay(100).Wait();
        }

        iet.Warning($"Waited a while but zoom state failed to become {l}");

        return false;
    }

    /// <summary>
    /// Clears iek and sets ifp to CameraMode before calling rlrrl, whose nonzero result is returned
    /// unchanged.
    /// </summary>
    protected CameraOpenResults lrll()
    {
        iek = null;
        ifp = CameraModes.CameraMode;
        var rstate = rlrrl();
        // Zero is OK or good in our case
        if (rstate != 0)
        {
            iet.Error("Failed to open device: " + rstate);
            return rstate;
        }

        return CameraOpenResults.Success;
    }
}
