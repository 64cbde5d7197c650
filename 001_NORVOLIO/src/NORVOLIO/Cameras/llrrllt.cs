/*
 * Wraps a camera's blocking operations in tasks that run on thread-pool threads, and adds several
 * numeric code enums to the partial class. The shot methods first check that the shot is a
 * non-null bgj, then call the blocking routines lrr, llt, ttrtr or lrl, and log through iet. rttrr
 * calls the others in a fixed order: it runs the capture through rttrt, then polls for the image
 * object through rtttr. Neither step starts until the one before it has finished. The capture data
 * from the first step is then stored on the shot returned by the second.
 */
#region Custom Libraries

using System;
using System.Threading.Tasks;
using NORVOLIO.Cameras.Settings;
using NORVOLIO.Cameras;

#endregion

namespace NORVOLIO {
    internal abstract partial class llrrllt : ttltrr, tltlrt {

        #region Functions

        /// <summary>
        /// Returns lrr's result, run on a pool thread. A null shot throws ArgumentNullException and
        /// a shot of any type other than bgj throws ArgumentException, so callers get no false
        /// return in those cases.
        /// </summary>
        public async Task<bool> rtttl(tltlrr shot) {
            if (shot == null) {
                iet.Error("Supplied shot object is null");
                throw new ArgumentNullException("Shot Object cannot be null");
            }

            // The pattern match covers both the cast and the null result of `as`, which leaves
            // cameraShot non-null in every line below.
            if (shot as bgj is not bgj cameraShot) {
                iet.Error("Supplied shot object is not the correct type");
                throw new ArgumentException("Invalid Shot Object");
            }

            // A shot whose r flag is set is never passed to lrr. The call still reports success,
            // so callers that delete in a loop carry on.
            if (cameraShot.r) {
                iet.Warning("Ignoring request to delete SDRAM object.");
                return true;
            }

            return await Task.Run(() => {
                bool rt = lrr(cameraShot);

                if (!rt)
                    return false;

                return true;
            });
        }

        /// <summary>
        /// Calls llt repeatedly until it returns a shot or the deadline passes, then returns null.
        /// Each call is given the full timeoutMs, not the time that remains. With the default of 0,
        /// the deadline is the moment the task starts, so the loop condition is normally false at
        /// once and null is returned without calling llt.
        /// </summary>
        public async Task<tltlrr> rtttr(int timeoutMs = 0, tltllr.CameraObjectDestination destination = tltllr.CameraObjectDestination.Internal) {
            return await Task.Run(() => {
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);

                while (DateTime.UtcNow < deadline) {
                    tltlrr? shot = llt(timeoutMs, destination);

                    if (shot != null)
                        return shot;
                }

                return null;
            });
        }

        /// <summary>
        /// Runs the blocking shot ttrtr on a thread-pool thread.
        /// </summary>
        public async Task<tltllr.CameraCaptureData> rttrt(tltllr.tll shotSettings, tltllr.FocusOperations focusOperation, tltllr.CameraObjectDestination destination) {
            // Passes ttrtr's result through unchanged, including null.
            return await Task.Run(() => ttrtr(shotSettings, focusOperation, destination));
        }

        /// <summary>
        /// Returns null, not an exception, when either the capture or the wait for the image object
        /// fails. Both failures are logged as errors.
        /// </summary>
        public async Task<tltlrr> rttrr(tltllr.tll shotSettings, tltllr.FocusOperations focusOperation, tltllr.CameraObjectDestination destination) {
            iet.Info("Taking picture");

            // Start shot and wait for action to occur
            tltllr.CameraCaptureData shotInfo = await rttrt(shotSettings, focusOperation, destination);

            if (shotInfo == null) {
                iet.Error("Failed to take picture");
                return null;
            }

            // Wait for image object to arrive from camera.
            iet.Info("Waiting for and processing image object...");
            // Allows 40000 ms (40 s) for the image object and looks for it at the same destination
            // the capture used.
            tltlrr shot = await rtttr(40000, destination);
            if (shot == null) {
                iet.Error("No image object arrived after the shot");
                return null;
            }

            // Save shot information so that we know the parameters used and extra information received
            shot.lltrr = shotInfo;
            return shot;
        }

        /// <summary>
        /// Uses the same validation as rtttl but has no r check, so every valid shot reaches lrl.
        /// The output stream is passed on as given, even when it is null.
        /// </summary>
        public async Task<bool> rtttt(System.IO.Stream? output, tltlrr shot) {
            if (shot == null) {
                iet.Error("Supplied shot object is null");
                throw new ArgumentNullException("Shot Object cannot be null");
            }

            if (shot as bgj is not bgj cameraShot) {
                iet.Error("Supplied shot object is not the correct type");
                throw new ArgumentException("Invalid Shot Object");
            }

            // The result is exactly lrl's boolean.
            return await Task.Run(() => {
                if (lrl(cameraShot, output))
                    return true;

                return false;
            });
        }

        #endregion

    }

    internal abstract partial class llrrllt {

        /// <summary>
        /// Public 16-bit code set whose members are used by name. Every value here fits in a
        /// ushort.
        /// </summary>
        public enum bgl : ushort {
            l = 0x501C,
            r = 0x5011,
            t = 0xD031,
            ll = 0xD06A,
            lr = 0xD0E1,
            lt = 0xD0E2,
            rl = 0xD0E0,
            rr = 0xD0E3,
            rt = 0xD0E4,
            tl = 0xD0E5,
            tr = 0xD0E6,
            tt = 0xD01E,
            lll = 0xD049,
            llr = 0xD054,
            llt = 0xD05D,
            lrl = 0xD061,
            lrr = 0xD08D,
            lrt = 0xD0B4,
            ltl = 0xD0BA,
            ltr = 0xD0F8,
            ltt = 0xD0F7,
            rll = 0xD05D,
            rlr = 0xD108,
            rlt = 0xD1F0,
            rrl = 0xD100,
            rrr = 0xD161,
            rrt = 0xD1A2,
            norvolio = 0xD1A3,
            rtr = 0xD1AD,
            rtt = 0xD094,
            tll = 0xD095,
            tlr = 0xD096,
            tlt = 0xD097,
            trl = 0xD098,
            trr = 0xD099,
            trt = 0xD09A,
            ttl = 0xD09B,
            ttr = 0xD0C0,
            ttt = 0xD101,
            llll = 0xD10B,
            lllr = 0xD1A4,
            lllt = 0xD1A6,
            llrl = 0xD1F6,
            llrr = 0xD1F7,
            llrt = 0xD200,
            lltl = 0xD20D,
            lltr = 0xD1BC,
            lltt = 0xD061,
            lrll = 0xD1AC,
            lrlr = 0xD1F2,
            lrlt = 0xD148,
            lrrl = 0xD201,
            lrrr = 0xD238,
        }

        /// <summary>
        /// Public int-backed code set. It is separate from bgl because its values are of another
        /// kind.
        /// </summary>
        public enum bgo : int {
            l = 0x100E,
            r = 0x9207,
            t = 0x90C0,
            ll = 0x90C1,
            lr = 0x90C2,
            lt = 0x90C3,
            rl = 0x90C7,
            rr = 0x90C8,
            rt = 0x9201,
            tl = 0x9202,
            tr = 0x9203,
            tt = 0x9204,
            lll = 0x9205,
            llr = 0x9206,
            llt = 0x9428,
            lrl = 0x90CC,
            lrr = 0x90CD,
            lrt = 0x90CE,
            ltl = 0x940D,
            ltr = 0x940E,
            ltt = 0x940F,
        }
    }

    internal abstract partial class llrrllt {

        /// <summary>
        /// The one value is larger than 16 bits, which is why this enum is backed by uint.
        /// </summary>
        protected enum bgm : uint {
            l = 0x1D005,
        }

        /// <summary>
        /// Protected, so subclasses can use these codes but outside callers cannot.
        /// </summary>
        protected enum bgn : int {
            l = 0x2001,
            r = 0x2006,
            t = 0x2013,
            ll = 0x2019,
            lr = 0x200F,
            lt = 0xA002,
            rl = 0xA003,
            rr = 0xA004,
            rt = 0xA00B,
            tl = 0xA00C,
            tr = 0xA00E,
            tt = 0xA201,
            lll = 0xA202,
            llr = 0xA00A,
        }

        /// <summary>
        /// Protected 16-bit code set for subclasses.
        /// </summary>
        protected enum bgp : ushort {
            l = 0x4002,
            r = 0x4006,
            t = 0x400A,
            ll = 0x400D,
            lr = 0xC101,
            lt = 0xC102,
        }
    }

    internal abstract partial class llrrllt {
        /// <summary>
        /// Private to the class. Because l is 0, default(bgv) is l.
        /// </summary>
        private enum bgv : int {
            l = 0,
            r = 1,
        }
    }

    internal abstract partial class llrrllt {
        /// <summary>
        /// Three consecutive values starting at 0, so default(bgk) is l.
        /// </summary>
        private enum bgk : int {
            l = 0,
            r = 1,
            t = 2,
        }
    }
}
