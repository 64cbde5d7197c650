using NORVOLIO.ColorConversion;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Configuration;
using NORVOLIO.FoCal.Core.EquipmentManagement;
using NORVOLIO.FoCal.Core.RecipeOptions;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Models;
using NORVOLIO.Graphics;
using NORVOLIO.Imaging;
using NORVOLIO.Localization;
using NORVOLIO.Os;
using NORVOLIO.Security;
using NORVOLIO.Statistics;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

using NORVOLIO.FoCal.Core;
    internal abstract partial class ltrrl : IDisposable
    {
        /// <summary>
        /// Used to indicate success or failure of attempt to acquire a shot
        /// </summary>
        public enum GetShotResults
        {
            Success = 0,
            Processing,
            ThreadEnded,
            FailedToTakeShot,
            DataIsNull,
            PreviousShotFailed
        }
        /// <summary>
        /// Used to indicate the result of performing single Q analysis
        /// </summary>
        protected enum GetSingleQAnalysisResult
        {
            OK = 0,
            RetryShot_UserChangedAFMA,
            RetryShot_UserRequest,
            RetryShot_UserFixedSetting,
            ISEnabled,
            FailedToSetAFMA,
            UserTerminatedOnMSC, //Can force QA message we originally got for this shot, if acquired before to be diplayed
            ShutterCountExceeded,
            ShotIsNull,
            CheckEnvironmentFailed,
            TargetValidationFailed,
            AnalysisFailure,
            Exception,
            ThreadExit
        }

        /// <summary>
        /// Represents the different types of test stations in the production environment.
        /// </summary>
        protected enum StationType
        {
            /// <summary>
            /// FF60 station type
            /// </summary>
            Ff60,
            /// <summary>
            /// MSC production station
            /// </summary>
            MscProduction,
            /// <summary>
            /// SSC production station
            /// </summary>
            SscProduction,
            /// <summary>
            /// Rework station
            /// </summary>
            Rework
        }

        /// <summary>
        /// Registration point used for image registration.
        /// </summary>
        public enum RegistrationPoint
        {
            /// <summary>
            /// Lower left corner
            /// </summary>
            LowerLeft = 0,
            /// <summary>
            /// Lower center
            /// </summary>
            LowerCenter = 1,
            /// <summary>
            /// Lower right corner
            /// </summary>
            LowerRight = 2,
            /// <summary>
            /// Middle left
            /// </summary>
            MiddleLeft = 3,
            /// <summary>
            /// Central registration point
            /// </summary>
            Center = 4,
            /// <summary>
            /// Middle right point
            /// </summary>
            MiddleRight = 5,
            /// <summary>
            /// Upper left 
            /// </summary>
            UpperLeft = 6,
            /// <summary>
            /// Upper center
            /// </summary>
            UpperCenter = 7,
            /// <summary>
            /// Upper right
            /// </summary>
            UpperRight = 8,
            LogoPoint1 = 9,
            LogoPoint2 = 10,
            LogoPoint3 = 11,
            Color1 = 12,
            Color2 = 13,
            Color3 = 14,
            Reds = 15,
            Greens = 16,
            Blues = 17,
            Golds = 18
        }

        private enum ShotWarning
        {
            /// <summary>
            /// Want to add target dialog because its finished
            /// </summary>
            TargetFinished,
            /// <summary>
            /// Shutter count is exceeded
            /// </summary>
            ShutterCountExceeded,
            /// <summary>
            /// Turn of two tile test warning
            /// </summary>
            TwoTileTestWarningOff
        }

        private enum RetryReason
        {
            /// <summary>
            /// Analysis fails retry
            /// </summary>
            AnalysisFailed,
            /// <summary>
            /// Reacquire fails retry
            /// </summary>
            ReacquireFailed,
            /// <summary>
            /// Snap lane is enabled
            /// </summary>
            SnapLaneEnabled
        }

        /// <summary>
        /// Special ColorPatches
        /// </summary>
        public enum ColorPatch
        {
            Patch0 = 0,
            Patch1 = 1,
            Patch2 = 2,
            Patch3 = 3,
            Patch4 = 4,
            Patch5 = 5,
            Patch6 = 6,
            Patch7 = 7,
            Patch8 = 8,
            Patch9 = 9,
            Patch10 = 10,
            Patch11 = 11,
            Patch12 = 12,
            Patch13 = 13,
            Patch14 = 14,
            Patch15 = 15,
            Patch16 = 16,
            Patch17 = 17
        }

        public delegate void ProgressHandler(int percent);

        /// <summary>
        /// Pre-test checks a runner asks lrl to make (l, t, r: test state; ll, lr, lt: lens and
        /// focus queries; rl: close an open test; the others switch single checks on or off)
        /// </summary>
        public enum zu
        {
            l, r, t, ll, lr, lt, rl, rr, rt, tl, tr, lll, llr, llt, lrl, lrr, lrt, ltl
        }

        /// <summary>
        /// Setup modules a runner lists for its measurement setup
        /// </summary>
        public enum zv
        {
            l, r, ll, lr, lt, rl, rr, rt, tl, tr, tt, lll, llr, llt
        }

        /// <summary>
        /// Image metadata fields a saved image's line carries (see SaveImage); rl sets the list
        /// </summary>
        public enum zr
        {
            l, r, t, ll
        }

        /// <summary>
        /// Outcome of the shooting environment check: l passed, r failed, t retry the shot
        /// </summary>
        protected enum aad
        {
            l, r, t
        }

        /// <summary>
        /// The user's answer when asked whether to go on (AskToContinue): l continue, r stop, t yes
        /// </summary>
        protected enum aae
        {
            l, r, t
        }

        /// <summary>
        /// Outcome of the target validation: l accepted, r rejected, t retry the shot
        /// </summary>
        protected enum aaf
        {
            l, r, t
        }

        public enum zw
        {
            Ember_Leds_Off = 0,
            Ember_Leds_On,
            Ember_Leds_Diffuse,
            Ember_BluetoothEnable,
            Ember_BluetoothDisable,
            Ember_Power_Off,
            Ember_Leds_Grid
        }

        /// <summary>
        /// Localize strings for CameraEnvironment base
        /// </summary>
        private enum LocalizedText
        {
            /// <summary>
            /// Want to add target dialog because its finished
            /// </summary>
            TargetFinished,
            /// <summary>
            /// Dynamic range exceeded hint text
            /// </summary>
            DynamicRangeExceeded,
            /// <summary>
            /// Shutter count exceeded hint text
            /// </summary>
            ShutterCountExceeded
        }

        /// <summary>
        /// Shared state for analysing many spots in parallel. It crops a fixed 256x256 window per
        /// spot and collects the measured values into thread-safe bags. Fill every field before
        /// ProcessSpot runs: syncRoot, the bags and spots must be non-null, while progress and
        /// offset may be null.
        /// </summary>
        private sealed class SpotAnalysisContext
        {
            public rlrrlt? offset;

            public ttrlt image;

            public List<rlrrlt> spots;
            public bool measureOrigin;

            public object syncRoot;
            public ltrltr.aia.aib lastStatus;

            public ConcurrentBag<double> primaryValues;
            public ConcurrentBag<double> secondaryValues;
            public ConcurrentBag<double> tertiaryValues;
            public ConcurrentBag<double> fourthValues;
            public ConcurrentBag<double> fifthValues;
            public ConcurrentBag<double> sixthValues;
            public int completed;
            public ProgressHandler progress;


            public SpotAnalysisContext()
            {
            }

            internal rlrrlt GetCropOrigin(rlrrlt spot)
            {
                rlrrlt origin = default;
                // The crop centre is the image centre shifted by the spot, plus the optional
                // offset. Example: a 1000x800 image with target (10, -20) gives origin (382, 252),
                // so the 256x256 window spans x 382..637 and y 252..507.
                rlrrlt target = ((!offset.HasValue) ? spot : new rlrrlt(spot.gay + offset.Value.gay, spot.gaz + offset.Value.gaz));
                origin = new rlrrlt(image.rr / 2 - 128 + target.gay, image.rt / 2 - 128 + target.gaz);
                // Clamping keeps the whole 256-pixel window inside the image, so the crop near an
                // edge is shifted inward rather than shrunk. The low-side clamps run first, so on
                // an image smaller than 256 pixels the high-side clamp wins and the origin goes
                // negative.
                if (origin.gay < 0)
                {
                    origin.gay = 0;
                }
                if (origin.gaz < 0)
                {
                    origin.gaz = 0;
                }
                if (origin.gay + 256 > image.rr)
                {
                    origin.gay = image.rr - 256;
                }
                if (origin.gaz + 256 > image.rt)
                {
                    origin.gaz = image.rt - 256;
                }
                return origin;
            }

            /// <summary>
            /// Called once per spot index, possibly from several threads at once. Only the bags,
            /// lastStatus under syncRoot and completed are written, so the other fields must stay
            /// unchanged while spots are processed.
            /// </summary>
            internal void ProcessSpot(int index)
            {
                rlrrlt spot = spots[index];
                int x = spot.gay;
                int y = spot.gaz;
                ltrrl.dxi.Info("Kaminsky testing; Stage spot randomizer " + spot.ToString());
                // A spot at (0, 0) is skipped unless measureOrigin is set, but it still counts
                // toward completed and progress below.
                if (measureOrigin || x != 0 || y != 0)
                {
                    rlrrlt position;
                    if (offset.HasValue)
                    {
                        position = new rlrrlt(x + offset.Value.gay, y + offset.Value.gaz);
                    }
                    else
                    {
                        position = new rlrrlt(x, y);
                    }
                    rlrrlt cropOrigin = GetCropOrigin(spot);
                    // The window size here must match the 256 used in GetCropOrigin, or the
                    // clamped origin no longer keeps the crop inside the image.
                    lrrrll cropRegion = new lrrrll(new rlrrrr(cropOrigin.gay, cropOrigin.gaz, 256, 256));
                    ttrlt crop = cropRegion.tltt(image);
                    rlrlll shot = new rlrlll(crop, false);
                    dxi.Debug("Kaminsky testing; imageCapturedTime " + shot.lrt.ToString());
                    ltrltr.aia result = ltrltr.ll(shot, out var _);
                    // Only statuses other than aib.r overwrite lastStatus, so a later result with
                    // that status never replaces an earlier one. The lock guards the write because
                    // spots run in parallel and the last writer wins.
                    if (result != null && result.rt != ltrltr.aia.aib.r)
                    {
                        lock (syncRoot)
                        {
                            lastStatus = result.rt;
                        }
                    }
                    // The crop and shot are disposed before the result values are read, so the
                    // values used below must not depend on either image.
                    crop.Dispose();
                    shot.Dispose();
                    if (result == null)
                    {
                        dxi.Warning("No analysis result for spot " + position.ToString() + ".");
                    }
                    else
                    {
                        dxi.Debug("Spot " + position.ToString() + " value " + result.fjm.ToString());
                        // The primary value is added for every non-null result, while the others
                        // are added only when present, so the bags can end up with different
                        // counts and their entries do not line up by spot.
                        primaryValues.Add(result.fjm);
                        if (result.fjn.HasValue)
                        {
                            secondaryValues.Add(result.fjn.Value);
                        }
                        if (result.fjo.HasValue)
                        {
                            tertiaryValues.Add(result.fjo.Value);
                        }
                        if (result.lr.HasValue)
                        {
                            fourthValues.Add(result.lr.Value);
                        }
                        if (result.lt.HasValue)
                        {
                            fifthValues.Add(result.lt.Value);
                        }
                        if (result.rl.HasValue)
                        {
                            sixthValues.Add(result.rl.Value);
                        }
                    }
                }
                // Interlocked.Increment gives each parallel call a distinct count, so progress
                // reaches 100 exactly once, on the last spot to finish, whatever the order.
                // Example: 7 of 8 spots done gives 100 * 7 / 8 = 87. Integer division rounds down,
                // and an empty spot list never reaches this line because indexing fails first.
                int num3 = Interlocked.Increment(ref completed);
                if (progress != null)
                {
                    int percent = 100 * num3 / spots.Count;
                    progress(percent);
                }
            }
        }

        /// <summary>
        /// Runs action, then waits intervalSeconds, until the token is cancelled. The first call
        /// happens at once, not after the first wait.
        /// </summary>
        private sealed class RepeatingActionRunner
        {
            public Action action;
            public int intervalSeconds;
            public CancellationToken token;


            public RepeatingActionRunner()
            {
            }

            internal async Task RunAsync()
            {
                while (!token.IsCancellationRequested)
                {
                    // An exception from action ends the loop and faults the returned task.
                    action();
                    // Cancelling during the wait makes Task.Delay throw, so the task ends as
                    // cancelled instead of returning normally. The interval is measured from when
                    // action returns, so a slow action stretches the period.
                    await Task.Delay(TimeSpan.FromSeconds(intervalSeconds), token);
                }
            }
        }
    }
    internal static class BoolTextFormatter
    {
        /// <summary>
        /// convert bool to string for Snap lane
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string FormatSnapLane(bool value)
        {
            if (value)
            {
                return TestMsgStrings.rll;
            }
            return TestMsgStrings.rlttr;
        }

        /// <summary>
        /// Same true text as FormatSnapLane, but a different text for false.
        /// </summary>
        public static string FormatSetting(bool value)
        {
            if (value)
            {
                return TestMsgStrings.rll;
            }
            return TestMsgStrings.lrrtr;
        }
    }
