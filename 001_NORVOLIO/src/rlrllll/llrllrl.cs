/*
 * Provides a shared base for device classes that run contrast-detect autofocus over live view and
 * that check, on open, whether the device answers. rlrrl lets lrll connect and then reads hh_ as a
 * probe. If that read throws rlllltt or rllllrr, it closes the device and throws an error saying
 * the device is off. rrlll runs the base code first and then sets hc_, ha_ and hb_ wherever trtrt
 * allows. ttlrt first makes sure live view is on and forces StillFocusMeteringMode into the
 * subclass's lrrrl set. It then retries the 0x90C1 drive up to five times and finally leaves live
 * view and zoom as it found them.
 */
global using llrllrl = rlrllll.llrllrl;
using System;
using static rltllll;
using static NORVOLIO.CameraTypes;
using NORVOLIO.Debugging;
using System.Linq;
using System.Collections.Generic;

namespace rlrllll
{
    /// <summary>
    /// Subclasses supply only lrrlt and lrrrl; the open, live view and focus logic here is shared
    /// by all of them.
    /// </summary>
    internal abstract class llrllrl : llrrllt
    {
        public llrllrl(lllrtrt device, int deviceVersion, bool dstypeprop, string name)
            : base(device, deviceVersion, dstypeprop, name)
        {
        }

        /// <summary>
        /// Mode that ttlrt writes to StillFocusMeteringMode when the current mode is not in lrrrl.
        /// </summary>
        protected abstract ushort lrrlt { get; }
        /// <summary>
        /// Modes that ttlrt accepts as they are; any other current mode is replaced with lrrlt.
        /// </summary>
        protected abstract ushort[] lrrrl { get; }

        protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrl()
        {
            return new System.Collections.Generic.Dictionary<ushort, tltllr.rll>
            {
                { 0x0001,            tltllr.rll.ll },
                { 0x8010,            tltllr.rll.l },
                { 0x8011,            tltllr.rll.r },
            };
        }

        /// <summary>
        /// Differs from ttlrl only in its third key, 0x8013 instead of 0x8011. Both methods build a
        /// new dictionary on each call.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrr()
        {
            return new System.Collections.Generic.Dictionary<ushort, tltllr.rll>
            {
                { 0x0001,            tltllr.rll.ll },
                { 0x8010,            tltllr.rll.l },
                { 0x8013,            tltllr.rll.r },
            };
        }

        public override CameraOpenResults rlrrl(bool saveMode)
        {
            var result = lrll();

            if (result != CameraOpenResults.Success)
            {
                return result;
            }

            // Reading hh_ is only a probe: its value is discarded, and only the two caught
            // exception types change the flow.
            try
            {
                var x = hh_;
            }
            catch (Exception ex) when (ex is rlllltt || ex is rllllrr)
            {
                // A failure to close is only logged, so the off-state exception below is still the
                // one the caller receives.
                try
                {
                    rlrrr();
                }
                catch (Exception cex)
                {
                    ieg.Error("Failed to close camera: " + cex.Message);
                }

                var desc = iey?.lrtt ?? "Unknown";
                throw new Exception($"The connected camera ({desc}) appears to be in the OFF state.  Please ensure the camera is switched ON.");
            }

            // Reached only when lrll returned Success and the probe threw nothing.
            lrlr(saveMode);

            return CameraOpenResults.Success;
        }
        public enum FocusPropertyCode : ushort { StillFocusMeteringMode = 0xD05D }

        /// <summary>
        /// Reads go through rtr and writes through lllr, both keyed by 0xD05D from
        /// FocusPropertyCode.
        /// </summary>
        private ushort StillFocusMeteringMode
        {
            get { return rtr<ushort>((uint)FocusPropertyCode.StillFocusMeteringMode); }
            set
            {
                lllr((uint)FocusPropertyCode.StillFocusMeteringMode, rllllrl.llr(value));
            }
        }

        /// <summary>
        /// Returns the largest value in the 0xD1BC value list. It returns 5 instead when the list
        /// is null, empty or contains 5: for example, {1, 2, 3} gives 3 while {0, 5} gives 5. Any
        /// exception, including a value that Convert.ToByte cannot fit into a byte, is logged and
        /// also gives 5.
        /// </summary>
        private byte GetLiveViewCompression()
        {
            try
            {
                var vl = trttl(0xD1BC); // LiveViewImageCompression
                if (vl != null)
                {
                    var values = vl.tl()?.Select(v => Convert.ToByte(v)).ToList();

                    if (values != null && values.Count > 0 && !values.Contains((byte)5))
                    {
                        return values.Max();
                    }
                }
            }
            catch (Exception ex)
            {
                ieg.Info($"No value list for LiveViewImageCompression ({ex.GetType().Name}) - using {(byte)5}");
            }

            return 5;
        }

        public override void rrlll(bool on)
        {
            if (on == true)
            {
                // The base code runs before the three writes below, and each write is skipped when
                // trtrt returns false for its property code.
                base.rrlll(on);

                if (trtrt(0xD1AC))
                    hc_ = 3;

                if (trtrt(0xD1BC)) // LiveViewImageCompression
                    ha_ = GetLiveViewCompression();

                if (trtrt(0xD061))
                    hb_ = 0;

            }
            else
            {
                base.rrlll(on);
            }
        }

        protected override System.Nullable<rlrrrr> ttlrt()
        {
            ieg.Info("Starting CDAF");

            // Remembered so that the end of the method turns live view off only if this method
            // turned it on, and otherwise restores the zoom saved just below.
            bool wasAlreadyInLV = rtltl();
            if (!wasAlreadyInLV)
            {
                ieg.Info("Enabling LV to run CDAF");
                tll();
            }

            tltllr.EVFZoomValue currentZoom = ttrrl();

            uint responseCode = 0;
            uint errorType = 0;

            if (trtrt((uint)FocusPropertyCode.StillFocusMeteringMode))
            {
                ushort currentMode = StillFocusMeteringMode;
                if (!lrrrl.Contains(currentMode))
                {
                    ieg.Warning($"Current stillFocusMeteringMode is {currentMode} which isn't allowed, changing to {lrrlt}");
                    StillFocusMeteringMode = lrrlt;
                }
            }

            if (trtrt(0xD061))
            {
                hb_ = 0;
            }

            if (!((rllllrl)this).rrt(0x90C1)) throw new NotSupportedException("Operation is not supported (AFD)");

            // The frame is taken before focusing, so the returned ViewRect comes from this frame;
            // it is null when rrllr returns null.
            var lvData = rrllr(1000);
            if (lvData != null)
            {
                ieg.Success("Got valid LV frame");
            }
            else
            {
                ieg.Warning("Should have got a valid LV frame...");
            }

            var focusResult = lvData?.Data?.ViewRect;

            iex.Reset();
            bool success = false;

            // Each pass sends 0x90C1, and only a response equal to rllllrl.llllt leads to waiting.
            // The loop ends on trl reporting 0xA002 (failure) or on ttl(2500) returning true
            // (success). Otherwise the drive is cancelled with 0x9206, and a 100 ms pause follows
            // before the next of at most five attempts. Example: if the first response matches,
            // trl returns something other than 0xA002 and ttl is true, the loop ends after one
            // attempt with no cancel.
            for (int i = 0; i < 5; i++)
            {
                ieg.Info($"AfDrive, attempt={i}");

                errorType = t(0x90C1, null, out responseCode);

                ieg.Info($"CDAF AfDrive: result={errorType}, responseCode={responseCode.ToString("X")}");

                if (responseCode == rllllrl.llllt)
                {
                    // Wait for AF completion event
                    if (trl(5000) == 0xA002u)
                    {
                        ieg.Warning("Camera reports AF failed (out of focus)");
                        break;
                    }
                    else if (ttl(2500))
                    {
                        ieg.Success("Focus drive finished");
                        success = true;
                        break;
                    }
                    else
                    {
                        ieg.Warning("Timeout waiting for focus drive to finish");
                    }
                }

                // Cancel and retry
                ieg.Info("Cancelling AfDrive");
                errorType = t(0x9206, null, out responseCode);

                ieg.Info("Waiting...");
                System.Threading.Tasks.Task.Delay(100).Wait();
            }

            // Final result
            uint finalCode = trl(5000);
            if (finalCode == 0xA002u)
            {
                ieg.Warning("Camera reports AF failed (out of focus)");
                success = false;
            }

            ieg.Info($"Final responseCode=0x{finalCode:X}");

            if (!wasAlreadyInLV)
            {
                ieg.Info("Disabling LV");
                tlr();
            }
            else
            {
                ieg.Info("Restoring zoom state");
                lltt(currentZoom);
            }

            // Thrown only after live view or zoom has been put back.
            if (!success)
            {
                throw new llltlrt();
            }

            ieg.Info("CDAF Finished.");

            return focusResult;
        }

        /// <summary>
        /// Static logger shared by all instances and used for every log line in this class.
        /// </summary>
        private static NORVOLIO.Debugging.Logger ieg = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    }
}
