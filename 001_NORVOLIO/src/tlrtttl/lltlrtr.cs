/*
 * Drives a tethered camera through vendor commands: it reads and writes the AF fine-adjustment
 * block kept in custom function 1287, presses and releases the shutter with retries, and downloads
 * and parses captured images. A shot flows from rlrrt to rttrr to get the object and rtttt to
 * transfer it, then through ProcessCapture and ReadShotMetadata, which attach AF point data and
 * parsed metadata. DetermineEvFromShot and rttrl change exposure, drive and mirror settings for
 * one throwaway shot and restore them in finally blocks. The downloadCancelled, ill and ilm fields
 * are state shared across these calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics;
using NORVOLIO.Debugging;
using System.Drawing;
using NORVOLIO.Extensions;
using NORVOLIO.Converters;

namespace NORVOLIO.FoCal.Core.X;

abstract partial class lltlrtr : ttltrl, tltlrl
{
    const int DefaultHoldMs = 200;

    System.Threading.ManualResetEvent ijw = new(false);

    const int LongTimeoutMs = 90000;

    object ijy = new();

    readonly trtltr ika;

    int ikb;

    uint ikd;

    const int ShutterHoldMs = 200;

    const int PropertyTimeoutMs = 2500;

    tlttrl ikg;

    tltrtl ikh;

    tltrtt iki;

    tlttrr ikj;

    tlttlt ikk;

    lltlrtl ikl;

    lltlrtl ikm;

    readonly string ikn;

    ttltlr iko;

    tltllr.SensorInfo ikp;

    readonly trllrl ikq;

    uint ikr;

    bjd ikt;

    System.Threading.Tasks.Task iku;

    System.Threading.ManualResetEvent ikv = new(false);

    System.Nullable<uint> ikw;

    System.Nullable<uint> ikx;

    int iky;

    System.Nullable<uint> ikz;

    bool ila;

    System.Nullable<bool> ilc;

    System.Action<tltllr.norvolio> ild;

    tltllr.ProgressHandler ile;

    tltllr.ProgressCompleteHandler ilf;

    System.Action<bool> ilg;

    lllrtrr ilh;

    protected System.Collections.Generic.Dictionary<string, string> stringProperties;

    bool ilj;

    /// <summary>
    /// When true, ReadShotMetadata takes ill from the first parsed shot whose metadata arrives
    /// while ill is still empty, and passes it to rrr.
    /// </summary>
    bool ilk;

    // Set by rrlrr to stop the shot download in rlrrt; cleared as each rlrrt shot starts.
    bool downloadCancelled;

    // Cleared as each shot starts.
    bool iju;

    /// <summary>
    /// Value logged as the CSN; once it is non-empty, ReadShotMetadata no longer overwrites it.
    /// </summary>
    string ill;

    /// <summary>
    /// Lens data from the metadata of the most recent shot that ReadShotMetadata parsed
    /// successfully.
    /// </summary>
    trlrtr ilm;

    System.Threading.ManualResetEvent iln = new(false);

    System.DateTime ilo;

    System.Threading.ManualResetEvent ilp = new(true);

    readonly System.Threading.AutoResetEvent ilq = new(false);

    const int MaxAttempts = 30;

    const int MaxShortAttempts = 6;

    int ilt = 0;

    System.Collections.Concurrent.ConcurrentDictionary<lltlltt, System.Threading.ManualResetEvent> ilu = new();

    BlockingCollection<bjk> ilv = new();

    BlockingCollection<bjh> ilw = new();

    bool ilx;

    bjq ily;

    System.DateTime ilz;

    System.Nullable<uint> ima;

    System.Nullable<uint> imb;

    LiveViewFocusResults imc;

    int imd = 0;

    int ime = 0;

    llrttlr imf;

    /// <summary>
    /// Writes wide and tele adjustments into custom function 1287 and then verifies them by reading
    /// back. A read-back failure, length difference or value mismatch is only logged, not thrown.
    /// Allowed only when lllrl is true, the opposite of the ttrl property.
    /// </summary>
    private void SetTpad(int? wide, int? tele)
    {
        if (!lllrl)
        {
            throw new NotSupportedException();
        }

        if (tele == null && wide == null)
        {
            ijz.Warning("WARNING: No values supplied!");
            return;
        }

        ijz.Info("Wide value to set: " + wide);
        ijz.Info("Tele value to set: " + tele);
        // A side given as null passes this check, because lifted comparisons against null are
        // false.
        if (wide.HasValue && wide > 20 || wide < -20) throw new ArgumentException("Invalid TPAD-W value");
        if (tele.HasValue && tele > 20 || tele < -20) throw new ArgumentException("Invalid TPAD-T value");
        var current = ReadTpad();
        // A side not supplied keeps the camera's current value. For example, wide=3 and tele=null
        // with current (0, -2) gives (3, -2); if both match the current pair, nothing is written.
        int newWide = wide ?? current.r;
        int newTele = tele ?? current.t;

        if (newWide == current.r && newTele == current.t)
        {
            ijz.Info("No change to TPAD values.");
            return;
        }

        // The whole current block is fetched and patched in place, so entries other than 0, 2, 3
        // and 4 are written back unchanged.
        var data = this.GetCustomFunctionValues(1287u, 0);
        data[2] = this.ToSignedByte(newWide);
        data[3] = this.ToSignedByte(newTele);
        data[0] = 2u;
        data[4] = 2u;
        // bjv.r requests the loose read-back comparison from SetCustomFunctionData, with a 2500 ms
        // limit.
        this.SetCustomFunctionData(1287u, data, bjv.r, 2500);
        var dataCheck = this.GetCustomFunctionValues(1287u, 0);
        if (dataCheck == null)
        {
            ijz.Error("Failed to read back!");
            return;
        }

        if (dataCheck.Length != data.Length)
        {
            ijz.Error($"Read back mismatch in length: data={data.Length}, dataCheck={dataCheck.Length}");
            return;
        }

        StringBuilder sb = new();
        for (int index = 0; index < data.Length; index++)
        {
            if (data[index] != dataCheck[index])
            {
                sb.Append($" MISMATCH[{index}]={data[index]}, dataCheck[{index}]={dataCheck[index]}");
            }
        }

        if (sb.Length > 0)
        {
            ijz.Error("MISMATCHES: " + sb.ToString());
            return;
        }

        ijz.Info("Data verified OK");
        sb = new();
        sb.Append("Data read from camera:");
        foreach (var value in data)
        {
            sb.Append("0x" + value.ToString("X") + " ");
        }

        ijz.Info(sb.ToString());
    }

    /// <summary>
    /// Encodes -20..20 as a 32-bit two's-complement value. For example, -5 becomes 4294967295 - 5 +
    /// 1 = 4294967291 (0xFFFFFFFB), and 7 stays 7.
    /// </summary>
    private uint ToAfmaValue(int value)
    {
        if (value < -20 || value > 20)
        {
            throw new ArgumentException("Invalid AFMA value");
        }

        if (value < 0)
        {
            return (uint)(uint.MaxValue + value + 1);
        }

        return (uint)value;
    }

    /// <summary>
    /// Encodes a value as one two's-complement byte. For example, -5 becomes 256 - 5 = 251 (0xFB).
    /// The accepted range is -127..128, wider than the ±20 that SetTpad checks.
    /// </summary>
    private byte ToSignedByte(int value)
    {
        if (value < -127 || value > 128)
        {
            throw new ArgumentException("Invalid AFMA value");
        }

        if (value < 0)
        {
            return (byte)(256 + value);
        }

        return (byte)value;
    }

    /// <summary>
    /// Parses custom function 1287 into a biz: r is taken from entry 2 and t from entry 3, each
    /// sign-extended from its low byte; ll is the raw entry 0, and lr comes from entry 5 when
    /// present. Throws if the block is missing or has fewer than 5 entries.
    /// </summary>
    private biz ReadTpad()
    {
        if (!lllrl)
        {
            throw new NotSupportedException();
        }

        biz tpad = new();
        var data = this.GetCustomFunctionValues(1287u, 0);
        if (data == null)
        {
            throw new Exception("TPAD is not available.");
        }

        if (data.Length < 5)
        {
            throw new Exception("TPAD is invalid.");
        }

        var sb = new StringBuilder();
        sb.Append("Data from camera:");
        foreach (var part in data)
        {
            sb.Append("0x" + part.ToString("X") + " ");
        }

        ijz.Info(sb.ToString());
        tpad.ll = data[0];
        byte dataRaw;
        dataRaw = (byte)(data[2] & 255);
        // Only the low byte counts. For example, 0xFB (251) is above 127, so it becomes 251 - 256
        // = -5.
        int val = (int)(dataRaw > 127 ? dataRaw - 256 : dataRaw);
        tpad.r = val;
        dataRaw = (byte)(data[3] & 255);
        val = (int)(dataRaw > 127 ? dataRaw - 256 : dataRaw);
        tpad.t = val;
        ijz.Info("Determined value is Wide/AFMA=" + (tpad.r.ToString() + (", Tele=" + tpad.t)));
        // l is filled only when both sides agree; otherwise it keeps the default from new biz().
        if (tpad.r == tpad.t)
        {
            tpad.l = tpad.r;
            ijz.Info("Both wide/tele the same.");
        }
        else
        {
            ijz.Warning("Cannot update CurrentAFMA as Wide and Tele are different and focal length is not known");
        }

        if (data.Length > 5)
        {
            dataRaw = (byte)(data[5] & 255);
            val = (int)(dataRaw > 127 ? dataRaw - 256 : dataRaw);
            tpad.lr = val;
        }

        return tpad;
    }

    /// <summary>
    /// Out parameter l receives the wide value and r the tele value, both from a fresh ReadTpad.
    /// </summary>
    public void rrrtl(out int l, out int r)
    {
        var tpad = this.ReadTpad();
        l = tpad.r;
        r = tpad.t;
    }

    public void rrrrt(int? l, int? r)
    {
        this.SetTpad(l, r);
    }

    /// <summary>
    /// Single AFMA value held in entry 2 of custom function 1287. Usable only when lllrl is false;
    /// SetTpad and ReadTpad need it true.
    /// </summary>
    public int ttrl
    {
        get
        {
            if (lllrl)
            {
                throw new NotSupportedException();
            }

            var data = this.GetCustomFunctionValues(1287u, 0);
            if (data.Length < 5)
            {
                throw new Exception("Unexpected data for AFMA");
            }

            // ToAfmaValue can store a full 32-bit pattern here. Masking to the low byte still
            // decodes it: 0xFFFFFFFB & 255 = 251, and 251 - 256 = -5.
            if (data[2] <= 127)
            {
                return (int)data[2];
            }
            else
            {
                return ((int)(data[2] & 255)) - (0x100);
            }
        }

        set
        {
            if (lllrl)
            {
                throw new NotSupportedException();
            }

            if (value < -20 || value > 20)
            {
                throw new ArgumentOutOfRangeException("Invalid AFMA value");
            }

            var data = this.GetCustomFunctionValues(1287u, 0);
            if (data.Length < 5)
            {
                throw new Exception("Unexpected data for AFMA");
            }

            // Entry 0 and entry 3 are both set to 2, and entry 2 holds the encoded value; the
            // remaining entries go back as they were read.
            data[0] = 2;
            data[2] = this.ToAfmaValue(value);
            data[3] = 2;
            this.SetCustomFunctionData(1287u, data, bjv.r, 2500);
        }
    }

    /// <summary>
    /// Takes one small JPEG test shot to estimate the scene EV from the aperture, exposure time and
    /// ISO in its metadata. Before the shot it sets trtl and trtr to 0 and uses the widest aperture
    /// and a 0.01 s shutter where these are writable. It returns null when the metadata lacks any
    /// of the three values. Every setting it changes is restored in finally, even when the shot
    /// throws.
    /// </summary>
    private double? DetermineEvFromShot(out tltllr.CaptureRecord shot)
    {
        ijz.Debug("Try Determine EV from shot");
        // The raw image-format bytes are saved first, so the finally block can put back the exact
        // format that rltrt replaces.
        var data = this.GetByteArrayProperty(lltlltt.rtt);

        var previousAv = this.lltrl.lrlrl.lr;
        var previousTv = this.lltrl.lrlrr.lr;
        var previousIso = this.trtl;
        var previousCompensation = this.trtr;

        try
        {
            rltrt();
            this.trtl = 0;
            this.trtr = 0;

            if (this.lltrl.lrlrl.rt)
            {
                this.lltrl.lrlrl.r();
            }

            if (this.lltrl.lrlrr.rt)
            {
                this.lltrl.lrlrr.lt = 0.01;
            }

            // PDAF is requested only when rtltl() allows it; otherwise no focus operation is made.
            var fops = rtltl() ? tltllr.FocusOperations.PDAF : tltllr.FocusOperations.None;
            using (var res = this.rlrrt(tltllr.tll.l, fops))
            {
                // Pixel data is dropped at once, because only the metadata is needed. Disposing
                // res at the end of the using block then releases the rest.
                if (res != null) res.ImageData = null;
                shot = res?.Info;
                if (shot?.MetaData is { } metadata)
                {
                    double? aperture = metadata.llt;
                    double? exposureTime = metadata.rrrl;
                    int? iso = metadata.rrrr;
                    // A zero or missing aperture, exposure time or ISO cannot give an EV, so all
                    // three must be non-zero.
                    if (aperture.GetValueOrDefault() != 0d && exposureTime.GetValueOrDefault() != 0d && iso.GetValueOrDefault() != 0)
                    {
                        var ev = trlltl.l(aperture.Value, exposureTime.Value, iso.Value);
                        ijz.Success("Approximate EV is " + rlttrlr.r.r(ev));
                        return ev;
                    }

                    ijz.Error("Missing Av, Tv and/or ISO - can't determine EV");
                }
                else
                {
                    ijz.Error("No metadata for shot just taken");
                }
            }
        }
        finally
        {
            if (this.lltrl.lrlrl.rt)
            {
                this.lltrl.lrlrl.lr = previousAv;
            }

            if (this.lltrl.lrlrr.rt)
            {
                this.lltrl.lrlrr.lr = previousTv;
            }

            // The trtr restore is guarded separately, so that a rejected write cannot skip the ISO
            // and image-format restores that follow.
            try
            {
                this.trtr = previousCompensation;
            }
            catch
            {
                ijz.Warning("Failed to restore Exposure Compensation - in Manual mode?");
            }

            this.trtl = previousIso;
            SetImageFormatData(lltlltt.rtt, data, 0);
        }
        return null;
    }

    /// <summary>
    /// Meters by taking a test shot with metering mode l. Where AE mode must change to M but cannot
    /// be written, it returns trt.t at once without changing anything. Otherwise it returns trt.l
    /// with r holding the EV, or trt.r when no EV could be found. The metering mode, AE mode and
    /// mirror lockup it changes are restored in finally.
    /// </summary>
    public tltllr.trt rltll(tltllr.MeteringModes l, out double? r, out tltllr.CaptureRecord t)
    {
        r = null;
        t = null;
        trtrrt previousAeMode = null;
        if (!lltrl.lrlrt.lt())
        {
            if (((ttlllt<trtrtl.bbh>)this.lltrl.lrlrt).rt)
            {
                previousAeMode = ((ttlllt<trtrtl.bbh>)lltrl.lrlrt).lr;
                ijz.Info("Setting AE mode to M");
                this.lltrl.lrlrt.rr();
            }

            else
            {
                ijz.Info("Not in M mode");
                return tltllr.trt.t;
            }
        }

        tltllr.MeteringModes? previousMetering = null;
        // previousMetering stays null when the mode already matches, so the finally block restores
        // only what was actually changed.
        if (this.trtt != l)
        {
            previousMetering = trtt;
            trtt = l;
        }

        bool? previousMirrorLockup = null;
        // Mirror lockup is switched off for the test shot where rrrlt() reports it applies, and
        // its earlier state is kept for restore.
        if (this.rrrlt())
        {
            previousMirrorLockup = this.ttrt;
            this.ttrt = false;
        }

        try
        {
            r = DetermineEvFromShot(out t);
            return r.HasValue ? tltllr.trt.l : tltllr.trt.r;
        }
        finally
        {
            if (previousMetering.HasValue)
            {
                ijz.Info("Restoring metering mode to " + previousMetering);
                this.trtt = previousMetering.Value;
            }

            if (previousAeMode != null)
            {
                ijz.Info("Restoring AE mode");
                ((ttlllt<trtrtl.bbh>)lltrl.lrlrt).lr = previousAeMode;
            }

            if (previousMirrorLockup is { } mirrorLockup)
            {
                ijz.Info("Restoring Mirror Lockup mode");
                this.ttrt = mirrorLockup;
            }
        }
    }
    /// <summary>
    /// Wakes metering with a half press that does not focus (50 ms hold). The two property-change
    /// events are taken before the press so a change raised during it is not missed. If neither
    /// event arrives within 1000 ms, only a warning is logged. Returns at once when property 37160
    /// is unsupported.
    /// </summary>
    public void rlrtt()
    {
        if (!this.rrt(37160))
        {
            ijz.WriteText2("EPB::DM", "Metering not supported - ignoring");
            return;
        }

        var tvEvent = this.lrtl(lltlltt.l);
        var avEvent = this.lrtl(lltlltt.r);
        this.PressShutter(bja.l, false, 50, out _);
        if (WaitHandle.WaitAny(new WaitHandle[] { tvEvent, avEvent }, 1000) == WaitHandle.WaitTimeout)
        {
            ijz.Warning("SS or Av event not raised, but not an error.");
        }
    }

    /// <summary>
    /// Shutter control needs both properties 37160 and 37161; PressShutter throws without them.
    /// </summary>
    private bool CanControlShutter => this.rrt(37160) && this.rrt(37161);

    // Shots go through the release button (RR On/Off) where the camera has it.
    private bool ho_ => this.CanControlShutter;

    /// <summary>
    /// Formats out parameters for the log. For example, label "RROff, outParams[" with values 0 and
    /// 1A and hexPrefix false gives "RROff, outParams[2]=0 1A ". With hexPrefix true each value is
    /// written as "0x…" with no separator.
    /// </summary>
    private static string DescribeOutParams(string label, uint[] values, bool hexPrefix)
    {
        var sb = new StringBuilder();
        sb.Append(label + values.Length + "]=");
        foreach (var value in values)
        {
            sb.Append(hexPrefix ? "0x" + value.ToString("X") : value.ToString("X") + " ");
        }

        return sb.ToString();
    }
    
    /// <summary>
    /// The press PressShutter sends: l half (focus only), r full (take the shot).
    /// </summary>
    private enum bja { l, r }

    /// <summary>
    /// What PressShutter reports: l the press went through, r the camera failed to focus.
    /// </summary>
    private enum bjb { l, r }

    /// <summary>
    /// Where ZoomToRectangle puts the zoom window: l centred on the focus square, r top left,
    /// t top right, ll bottom left, lr bottom right, lt worked out from the focus point.
    /// </summary>
    internal enum bjt { l, r, t, ll, lr, lt }

    /// <summary>
    /// How SetUIntProperty writes a value: l the camera must report it back exactly, r only its low
    /// byte has to match, t 0 is allowed outside the description, ll the value read back is taken
    /// unchecked, lr the first write goes with its flag off, lt the nearest allowed value is used,
    /// rl forced (read-only and a missing description ignored, nothing checked).
    /// </summary>
    internal enum bju { l, r, t, ll, lr, lt, rl }

    /// <summary>
    /// How SetCustomFunctionData compares the values read back: l exactly, r loosely (see there).
    /// </summary>
    internal enum bjv { l, r }

    /// <summary>
    /// Which custom function holds the shutter-button AF setting: l neither, r ID 1793, t ID 1804.
    /// </summary>
    private enum bjy { l, r, t }

    /// <summary>
    /// Sends RR On, waits holdMs, then sends RR Off with the same first parameter. The first
    /// parameter is 1 for a half press and 3 for a full press; the second is 0 to focus and 1 to
    /// skip focus. A full press can be preceded by a half press held for halfPressMs. Each RR On is
    /// tried up to 5 times, waiting 500 ms after a BUSY reply. Returns bjb.r when the camera
    /// reports a focus failure (1 or 65536).
    /// </summary>
    bjb PressShutter(bja button, bool withFocus, int holdMs, out TimeSpan? focusTime, int halfPressMs = 0)
    {
        focusTime = null;
        var result = bjb.l;
        if (!CanControlShutter)
        {
            throw new NotSupportedException();
        }

        ijz.Info("Starting Shutter Button control");
        lttl();
        // The release parameters are built once and reused for the RR Off command, so the off
        // message always matches the press type.
        var releaseParams = new uint[] { 0, withFocus ? 0u : 1u };
        switch (button)
        {
            case bja.l:
                releaseParams[0] = 1;
                break;

            case bja.r:
                releaseParams[0] = 3;
                break;
        }

        uint[]? outParams = null;
        uint response = 0;
        try
        {
            // Pre-focus step: a half press is sent and left active for halfPressMs, and the full
            // press then follows without an RR Off between the two.
            if (halfPressMs > 0 && button == bja.r)
            {
                ijz.Info($"Half pressing for {halfPressMs}mS before full pressing...");
                uint[] halfPressParams = new uint[] { 1, (withFocus ? 0u : 1u) };
                for (int attempt = 0; attempt < 5; attempt++)
                {
                    response = this.llrl(lltlltr.llll, halfPressParams, out outParams);

                    if (outParams != null && outParams.Length != 0)
                    {
                        ijz.Info(DescribeOutParams("(HalfPress) RROn, outParams[", outParams, false));
                    }

                    // Replies other than OK and BUSY are retried straight away without a delay;
                    // after 5 tries with no OK, the method throws.
                    if (response == rllllrl.llllt)
                    {
                        break;
                    }
                    else if (response == rllllrl.lllrl)
                    {
                        ijz.Warning("Device returned BUSY, waiting...");
                        Task.Delay(500).Wait();
                    }
                }

                if (response != rllllrl.llllt)
                {
                    throw new Exception("Failed to activate shutter button");
                }

                ijz.Info($"Delaying for {halfPressMs}mS with shutter button half-pressed...");
                Task.Delay(halfPressMs).Wait();
            }

            TimeSpan? pressTime = null;
            for (int attempt = 0; attempt < 5; attempt++)
            {
                ijz.Info($"Sending RR On, attempt {attempt + 1} of {5}...");

                // The wall-clock time around the RR On call is the focus time. It is reported
                // through focusTime only when the camera's first out parameter is 0.
                var started = DateTime.Now;
                response = llrl(lltlltr.llll, releaseParams, out outParams);
                var finished = DateTime.Now;
                pressTime = finished - started;
                ijz.Info($"Potential AF Time: {pressTime?.TotalMilliseconds}");
                if (response == rllllrl.llllt)
                {
                    break;
                }

                if (response == rllllrl.lllrl)
                {
                    ijz.Warning("Device returned BUSY, waiting...");
                    if (outParams != null && outParams.Length != 0)
                    {
                        ijz.Info(DescribeOutParams("(FullPress, BUSY) RROn, outParams[", outParams, false));
                    }

                    Task.Delay(500).Wait();
                }
            }

            ijz.Info("Finished actioning RR On - result is " + lltlrrt.lt(response));
            if (response != rllllrl.llllt)
            {
                throw new Exception("Failed to take shot");
            }

            if (outParams != null && outParams.Length != 0)
            {
                ijz.Info(DescribeOutParams("(FullPress) RROn, outParams[", outParams, true));
            }

            // With no out parameters, the result stays bjb.l and focusTime stays null.
            if (outParams != null && outParams.Length != 0)
            {
                switch (outParams[0])
                {
                    case 0:
                        ijz.Info("RROn returned Success");
                        focusTime = pressTime;
                        break;

                    case 1:
                        result = bjb.r;
                        ijz.Warning("RROn returned FailedToFocus");
                        break;

                    case 65536:
                        result = bjb.r;
                        ijz.Warning("RROn returns FailedToFocus (EOS-R)");
                        break;

                    default:
                        ijz.Warning($"RROn returned unknown result: {outParams[0]}");
                        break;
                }
            }
        }
        catch
        {
            // Any failure, including a thrown "Failed to take shot", sends RR Off before
            // rethrowing, so the button is not left pressed. An RR Off that fails itself is
            // logged, and the original exception still propagates.
            try
            {
                ijz.Info("Sending RR Off after a failed press");
                _ = this.llrl(lltlltr.lllr, new uint[] { releaseParams[0] }, out var _);
            }
            catch (Exception e)
            {
                ijz.Error("RR Off after a failed press threw: " + e.Message);
            }

            throw;
        }

        System.Threading.Thread.Sleep(holdMs);
        
        var releaseOffParams = new uint[] { releaseParams[0] };
        ijz.Info("Sending RR Off");
        response = this.llrl(lltlltr.lllr, releaseOffParams, out outParams);
        ijz.Info("Finished actioning RR Off - result is " + lltlrrt.lt(response));
        if (outParams != null && outParams.Length != 0)
        {
            ijz.Info(DescribeOutParams("RROff, outParams[", outParams, false));
        }

        return result;
    }

    /// <summary>
    /// Switches the capture destination property rrr between the PC (value 4) and the first camera
    /// option that passes the bkc.iml.l filter. Returns early when the value already matches, so
    /// the capacity command and shot-count checks run only after an actual change. Throws when no
    /// camera option exists, or when the card reports 0 available shots.
    /// </summary>
    void SetSaveTo(bool toPc)
    {
        var cameraOptions = this.GetUIntDescription(lltlltt.rrr).Where(bkc.iml.l);
        uint? cameraOption = null;
        if (cameraOptions.Any())
        {
            cameraOption = cameraOptions.First();
        }

        var current = this.GetUIntProperty(lltlltt.rrr, 0);
        if (toPc)
        {
            if (current == 4u)
            {
                return;
            }

            this.SetUIntProperty(lltlltt.rrr, 4u, bju.l, 2500);
            // After switching to the PC, this capacity command goes to the camera with fixed
            // values, and a 500 ms pause lets the available-shot count update before it is read.
            var capacity = new uint[] { 0x7FFFFFFF, 0x1000, 1 };
            this.lllt(lltlltr.rrr, capacity);
            System.Threading.Thread.Sleep(500);
            var pcShots = this.GetUIntProperty(lltlltt.rrl, 0);
            ijz.Info("[PC] Available shots=" + pcShots);
            return;
        }

        if (!cameraOption.HasValue)
        {
            throw new Exception("Cannot save to camera - this option is unavailable");
        }

        if (current == cameraOption.Value)
        {
            return;
        }

        this.SetUIntProperty(lltlltt.rrr, cameraOption.Value, bju.l, 2500);
        System.Threading.Thread.Sleep(500);
        var cameraShots = this.GetUIntProperty(lltlltt.rrl, 0);
        ijz.Info("[Cam] Available shots=" + cameraShots);
        if (cameraShots == 0u)
        {
            throw new InsufficientMemoryException("No space on memory card or no memory card preset");
        }
    }

    /// <summary>
    /// Takes one shot and downloads it into memory, blocking on the asynchronous rttrr and rtttt
    /// calls. Throws when no shot object is obtained or the transfer fails. Returns null when rrlrr
    /// was called during the shot. The lens operation time recorded on the shot object becomes the
    /// focus time in the result.
    /// </summary>
    public tltllr.ImageWithInfo rlrrt(tltllr.tll l, tltllr.FocusOperations r)
    {
        tltlrr shotObject = null;
        var readAfma = r == tltllr.FocusOperations.PDAF;
        downloadCancelled = false;

        try
        {
            // An AggregateException from the blocked task goes to ltttttr.l; if that returns,
            // shotObject is still null and the check below throws.
            shotObject = this.rttrr(l, r, tltllr.CameraObjectDestination.Internal).Result;
        }
        catch (AggregateException ex)
        {
            ltttttr.l(ex);
        }
        if (shotObject == null)
        {
            throw new Exception("Failed to obtain shot object");
        }

        byte[]? imageData = null;
        using (var buffer = new MemoryStream())
        {
            var stopwatch = Stopwatch.StartNew();
            bool transferred = this.rtttt(buffer, shotObject).Result;
            stopwatch.Stop();
            if (!transferred)
            {
                ijz.Error("Failed to transfer object");
                throw new Exception("Failed to transfer shot object");
            }

            // Integer arithmetic. For example, 25,000,000 bytes in 500 ms gives 50,000 × 1000 =
            // 50,000,000 B/s, which is logged as 47.684 MB/s.
            var bytesPerSecond = buffer.Length / stopwatch.ElapsedMilliseconds * 1000;
            ijz.Info($"Image transfer rate: {bytesPerSecond / 1048576d:0.000}MB/s");
            imageData = buffer.ToArray();
        }

        System.GC.Collect();
        // The cancel flag is checked only after the whole transfer, so a cancelled shot is still
        // downloaded and then thrown away.
        if (downloadCancelled)
        {
            ijz.Warning("Download cancelled.");
            return null;
        }

        return this.ProcessCapture(imageData, readAfma, r, shotObject.lltrr.LensOperationTime);
    }

    /// <summary>
    /// Returns null when data is null or ReadShotMetadata gives null; otherwise pairs the image
    /// bytes with the parsed record.
    /// </summary>
    private tltllr.ImageWithInfo ProcessCapture(byte[] data, bool readAfma, tltllr.FocusOperations focusOperations, TimeSpan? focusTime)
    {
        if (data == null)
        {
            ijz.Warning("No data returned - likely download was cancelled.");
            return null;
        }

        var shot = this.ReadShotMetadata(data, readAfma, focusOperations, focusTime);
        if (shot == null)
        {
            ijz.Warning("Failed to process capture buffer");
            return null;
        }
        return new tltllr.ImageWithInfo(data, shot);
    }

    /// <summary>
    /// Asks the camera with command lrr whether it is ready to release. A reply of 3 triggers a
    /// full press with a 200 ms hold and a half press of llllr ms, and 1 throws llltlrt. A reply of
    /// 0, an unknown value or a reply that is not a single value leaves focusTime null.
    /// </summary>
    private void ReleaseWhenReady(bool withFocus, out TimeSpan? focusTime)
    {
        focusTime = null;
        this.llrl(lltlltr.lrr, null, out var readyResult);
        if (readyResult != null && readyResult.Length == 1)
        {
            switch (readyResult[0])
            {
                case 0:
                    break;

                case 3:
                    this.PressShutter(bja.r, withFocus, 200, out focusTime, this.llllr);
                    return;

                case 1:
                    throw new llltlrt();

                default:
                    ijz.Warning("Unhandled result from RR: " + readyResult[0]);
                    break;
            }
        }
    }

    /// <summary>
    /// Does nothing when the shutter cannot be controlled. Otherwise it makes a full press and
    /// turns a reported focus failure into llltlrt.
    /// </summary>
    private void PressShutterIfSupported(bool withFocus, out TimeSpan? focusTime)
    {
        focusTime = null;
        if (this.CanControlShutter)
        {
            if (this.PressShutter(bja.r, withFocus, 200, out focusTime, this.llllr) == bjb.r)
            {
                throw new llltlrt();
            }
        }
    }

    public bool llllt => true;

    public tltllr.FocusInfo rrttl() => this.ReadAfPoints();

    /// <summary>
    /// Makes at most two attempts: the first failure retries, and the second is logged and returns
    /// null, so a shot is still recorded without AF data.
    /// </summary>
    private tltllr.FocusInfo ReadAfPoints()
    {
        for (int att = 1; true; att++)
        {
            try
            {
                return this.GetFocusCalibrationInfo();
            }
            catch (Exception e) when (att < 2)
            {
                ijz.Warning("Couldn't read the AF point data for this shot (" + e.Message + "), trying once more");
                continue;
            }
            catch (Exception e)
            {
                ijz.Warning("Couldn't read the AF point data for this shot (" + e.Message + "): carrying on without it");
                return null;
            }
        }
    }

    /// <summary>
    /// Called after the shot has been taken, so the AF points, shutter count and other readings
    /// reflect the camera state just after capture.
    /// </summary>
    private tltllr.CameraCaptureData BuildShotContext(tltllr.FocusOperations focusOperations, TimeSpan? focusTime)
    {
        return new tltllr.CameraCaptureData
        {
            FocusOperation = focusOperations,
            FocusData = this.ReadAfPoints(),
            Number = hp_,
            Reading = lltrl.lrlrl.lt,
            Description = ht_,
            ShutterCount = tttt,
            DriveStatus = lltrl.lrrll?.lt,
            LensOperationTime = focusTime
        };
    }

    /// <summary>
    /// Always returns a record with CameraData filled in. A metadata parse failure is logged and
    /// leaves MetaData unset rather than failing the shot.
    /// </summary>
    tltllr.CaptureRecord ReadShotMetadata(byte[] data, bool readAfma, tltllr.FocusOperations focusOperations, TimeSpan? focusTime)
    {
        ijz.Info("Image copied to buffer");
        var shot = new tltllr.CaptureRecord();
        shot.CameraData = this.BuildShotContext(focusOperations, focusTime);
        ijz.Info("Invoking EXIFTOOL");
        try
        {
            shot.MetaData = CameraPlatform.Current.PlatformServices.trlrl(data);
            if (shot.MetaData is { } metadata)
            {
                this.ilm = metadata.GetLensData();
                // ill is filled from the first shot's metadata only while ilk is set and nothing
                // has been stored yet.
                if (this.ilk && string.IsNullOrEmpty(this.ill))
                {
                    this.ill = metadata.rltl;
                    ijz.Info("CSN Updated to [" + this.ill + "]");
                    this.rrr(this.ill);
                }

                // ttrr is changed only for PDAF shots, and becomes null when the metadata has no
                // tltr value.
                if (readAfma)
                {
                    this.ttrr = !metadata.tltr.HasValue ? null : metadata.tltr.GetValueOrDefault();
                }
            }
        }
        catch (Exception e)
        {
            ijz.Warning("Failed to get EXIF info from Canon image (ex=" + e.Message + ")");
        }

        return shot;
    }

    public bool rlttr() => this.IsBestRawFormatSelected(lltlltt.rtt, 0);

    /// <summary>
    /// Selects the best raw format; the argument l is not read.
    /// </summary>
    public void rltrr(bool l)
    {
        var res = this.GetBestRawFormat(lltlltt.rtt, 0);
        this.SetImageFormat(lltlltt.rtt, res, 0);
    }

    /// <summary>
    /// Switches to the smallest JPEG format when one is offered; otherwise the format is left as it
    /// is.
    /// </summary>
    public void rltrt()
    {
        var res = this.GetSmallestJpegFormat(lltlltt.rtt, 0);
        if (res != null)
        {
            this.SetImageFormat(lltlltt.rtt, res, 0);
        }
    }

    public void rlttl(bool l)
    {
        var res = this.GetBestJpegFormat(lltlltt.rtt, 0);
        this.SetImageFormat(lltlltt.rtt, res, 0);
    }

    /// <summary>
    /// Only sets the flag: rlrrt checks it after its transfer ends and returns null. The flag is
    /// cleared again at the start of the next rlrrt.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
    public void rrlrr()
    {
        downloadCancelled = true;
    }

    public bool rtrtr()
    {
        return false;
    }

    public void rtrrt()
    {
        throw new NotSupportedException("Bracketing cannot be disabled on this camera");
    }

    /// <summary>
    /// AF adjustment value read from the metadata of the latest PDAF shot; null until such a shot
    /// carries one.
    /// </summary>
    public int? ttrr { get; private set; } = null;
    /// <summary>
    /// Sets AE mode to M via rr(), then polls up to 5 times, 250 ms apart, until the shutter-speed
    /// list (tl) is non-empty. Returns false after about 1.25 s without confirmation, or straight
    /// away when AE mode cannot be written.
    /// </summary>
    private bool SwitchToManualMode()
    {
        if (((ttlllt<trtrtl.bbh>)this.lltrl.lrlrt).rt)
        {
            this.lltrl.lrlrt.rr();
            for (int att = 0; att < 5; att++)
            {
                var bits = this.lltrl.lrlrr.tl;
                if (bits != null && bits.Count() > 0)
                {
                    ijz.Info("Confirmed change to manual mode.");
                    return true;
                }

                ijz.Info("Waiting for change to Manual Mode to be actioned...");
                System.Threading.Thread.Sleep(250);
            }

            ijz.Warning("Failed to get shutter speed list after change to manual mode");
        }
        else
        {
            ijz.Warning("Cannot change to manual mode - can't write to AEMode");
        }
        return false;
    }

    /// <summary>
    /// Sets up a fast throwaway shot: smallest JPEG, then the fastest shutter if Tv is writable now
    /// or after switching to M. Failing both, it uses the widest aperture, the minimum trtr and the
    /// maximum trtl. Mirror lockup is then turned off where it applies, and the drive mode is
    /// forced to Index0. A failed drive-mode write is rethrown.
    /// </summary>
    private void PrepareQuickShot()
    {
        this.rltrt();

        if (this.lltrl.lrlrr.rt)
        {
            ijz.Info("Setting fastest shutter speed");
            this.lltrl.lrlrr.SetFastest();
        }
        else if (this.SwitchToManualMode())
        {
            ijz.Info("Setting fastest shutter speed");
            this.lltrl.lrlrr.SetFastest();
        }
        else
        {
            if (this.lltrl.lrlrl.rt)
            {
                ijz.Info("Setting widest aperture");
                this.lltrl.lrlrl.r();
            }
            else
            {
                ijz.Warning("Cannot write to aperture value");
            }

            this.trtr = this.trrt.Min();
            this.trtl = this.trrl.Max();
        }

        if (this.rrrlt())
        {
            this.ttrt = false;
        }

        if (this.ttll != tltllr.PropertyIndex.Index0)
        {
            try
            {
                this.ttll = tltllr.PropertyIndex.Index0;
            }
            catch (Exception ex)
            {
                ijz.Error("Exception throwing trying to set drive mode: " + ex.Message);
                throw;
            }
        }
    }

    /// <summary>
    /// Takes one quick shot with no focus operation and returns its record without pixel data.
    /// Camera settings are put back from l through rrtlr on every path: a failed setup, a failed
    /// shot, a throwing callback r, or success. The method throws when the final restore does not
    /// return OK.
    /// </summary>
    public tltllr.CaptureRecord rttrl(tltllr.CameraProperties l, System.Action r = null)
    {
        // With no snapshot given, rrtll() supplies the settings that rrtlr restores.
        l ??= this.rrtll();

        try
        {
            this.PrepareQuickShot();
        }
        catch (BadImageFormatException ex)
        {
            ijz.Error("Exception thrown trying to set up for quick shot: " + ex.Message);
            this.rrtlr(l, false, out _);
            throw;
        }
        catch (Exception ex)
        {
            ijz.Error("Exception thrown trying to set up for quick shot: " + ex.Message);
            this.rrtlr(l, false, out _);
            throw new Exception("Set the camera to M, Av or Tv, the drive mode to single shot and the lens to AF.");
        }

        bool? mirrorLockupWasOn = null;
        tltllr.ImageWithInfo shot;
        bool completed = false;
        try
        {
            if (this.ttrt)
            {
                ijz.Info("Disabling MLU");
                mirrorLockupWasOn = true;
                this.ttrt = false;
            }

            shot = this.rlrrt(tltllr.tll.l, tltllr.FocusOperations.None);
            completed = true;
        }
        finally
        {
            // The mirror-lockup restore runs on every path, with completed and the "MLU" label
            // passed to lrr along with it.
            this.lrr(completed, "MLU", () =>
            {
                if (mirrorLockupWasOn.HasValue)
                {
                    this.ttrt = mirrorLockupWasOn.Value;
                }
            });
            // On failure, settings are restored here. On success they are restored below, after
            // the callback r has run, even if r throws.
            if (!completed)
            {
                this.lrr(false, "camera settings", () => this.rrtlr(l, false, out _));
            }
        }

        // Source is recorded on the settings snapshot before the callback runs, so r can read it.
        l.Source = this.tltt;
        try
        {
            r?.Invoke();
        }
        catch
        {
            this.lrr(false, "camera settings", () => this.rrtlr(l, false, out _));
            throw;
        }
        var restoreResult = this.rrtlr(l, false, out var restoreErrors);
        // Image bytes are released before the forced collection; shot is null when the download
        // was cancelled, and then null is returned.
        if (shot != null) shot.ImageData = null;
        System.GC.Collect();

        if (restoreResult != tltllr.RestoreSettingsResult.OK)
        {
            throw new Exception("Failed to restore all camera settings: " + restoreErrors);
        }

        return shot?.Info;
    }
}
