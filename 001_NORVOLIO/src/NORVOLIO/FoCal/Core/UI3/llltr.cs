/*
 * Backs the "Camera" view: UI commands and property reads arrive through the static Commands and
 * Properties tables, which bind enum values of kn and ko to private methods of this class.
 * Commands mostly start Task.Run work that connects, disconnects, sets the clock or refreshes
 * through the lrlrt collection held in cameras, then reads the open camera at rrrr.lrrt.lrrr.
 * Getters read that same open camera and return null, false or kp.l when none is open. The
 * operationState field is written from background tasks and read by GetOperationState. The static
 * report method trr uses a static flag so only one report save runs at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using NORVOLIO.GUI;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Core.Resources;

namespace NORVOLIO.FoCal.Core.UI3
{
    /// <summary>
    /// The Camera view.
    /// </summary>
    [rrlrlll("Camera")]
    class llltr : rrrt
    {
        /// <summary>
        /// Used as the view name in the rrlrllr attributes on the kn and ko enums.
        /// </summary>
        private const string ViewName = "Camera";

        internal const int rtll = 3;

        /// <summary>
        /// Logging for Views.
        /// </summary>
        private static readonly Logger log = LogManager.GetCurrentClassLogger("Views");

        /// <summary>
        /// Set once in the constructor. Every connect, disconnect, camera list, frame and mode
        /// index operation in this view goes through this object.
        /// </summary>
        private readonly lrlrt cameras;

        /// <summary>
        /// Written by l, StartConnectCamera, DisconnectCamera and trt, often from Task.Run threads,
        /// and read back by the ko.rll binding. It starts at kq.l, the enum's zero value.
        /// </summary>
        private kq operationState;

        /// <summary>
        /// The set of view elements.
        /// </summary>
        #region View Elements
        private static readonly rrllrtl[] Commands = new rrllrtl[]
            {
                rrllrrl<llltr>.l<kn>(kn.ll, (llltr llltr) => llltr.OpenMisidentifiedLink),
                rrllrrl<llltr>.l<kn>(kn.lr, (llltr llltr) => llltr.ClearSettings),
                rrllrrr<llltr, int>.l<kn>(kn.r, (llltr llltr) => llltr.StartConnectCamera, (object llll) => rrlrltt.lt(llll)),
                rrllrrl<llltr>.l<kn>(kn.t, (llltr llltr) => llltr.DisconnectCamera),
                rrllrrl<llltr>.l<kn>(kn.lt, (llltr llltr) => llltr.SaveReport),
                rrllrrl<llltr>.l<kn>(kn.rl, (llltr llltr) => llltr.RefreshCameraInfo),
                rrllrrl<llltr>.l<kn>(kn.rr, (llltr llltr) => llltr.SetConnectedCameraTime),
                rrllrlr<llltr, bool>.l<kn>(kn.rt, (llltr llltr) => llltr.RunCommand),
                rrllrrr<llltr, int>.l<kn>(kn.tl, (llltr llltr) => llltr.SetTimeOnCamera, (object llll) => rrlrltt.lt(llll)),
                rrllrlt<llltr, int, bool>.l<kn>(kn.tr, (llltr llltr) => llltr.l, (object llll) => rrlrltt.lt(llll)),
                rrllrrr<llltr, int>.l<kn>(kn.tt, (llltr llltr) => llltr.trt, (object llll) => rrlrltt.lt(llll)),
            };
        private static readonly rrllrtr[] Properties = new rrllrtr[]
            {
                SimplePropertyBinding<llltr, lrlrt.wv>.Create<ko>(ko.r, (llltr llltr) => llltr.GetConnectionState),
                SimplePropertyBinding<llltr, int?>.Create<ko>(ko.t, (llltr llltr) => llltr.GetCameraIndex),
                rrrt.lt<llltr, llltr.ko>(ko.ll, (llltr llltr) => llltr.CameraFrame),
                rrrt.ll<llltr, lrrrr.xv, llltr.ko>(ko.lr, (llltr llltr) => llltr.CameraFrame),
                rrrt.lr<llltr, lrrrr.xv, llltr.ko>(ko.lt, (llltr llltr) => llltr.CameraFrame),
                rrrt.lt<llltr, llltr.ko>(ko.rl, (llltr llltr) => llltr.LensFrame),
                rrrt.ll<llltr, lrrtr.yh, llltr.ko>(ko.rr, (llltr llltr) => llltr.LensFrame),
                rrrt.lr<llltr, lrrtr.yh, llltr.ko>(ko.rt, (llltr llltr) => llltr.LensFrame),
                IndexedPropertyBinding<llltr, rrtr[]>.Create<ko>(ko.tl, (llltr llltr) => llltr.GetCameraList, null),
                SimplePropertyBinding<llltr, string>.Create<ko>(ko.tr, (llltr llltr) => llltr.GetMisidentifiedUrl,
                    cacheableProperties: new HashSet<rrlltlt>() { rrlltlt.r /* After connectivity changes */ }),
                SimplePropertyBinding<llltr, rrtt[]>.Create<ko>(ko.llt, (llltr llltr) => llltr.GetCameras),
                SimplePropertyBinding<llltr, int?>.Create<ko>(ko.lrl, (llltr llltr) => llltr.GetModeIndex, (llltr llltr) => llltr.SetModeIndex),
                SimplePropertyBinding<llltr, trtr[]>.Create<ko>(ko.lll, (llltr llltr) => llltr.GetTestSupport),
                SimplePropertyBinding<llltr, string>.Create<ko>(ko.llr, (llltr llltr) => llltr.GetCameraName,
                    cacheableProperties: new HashSet<rrlltlt>() { rrlltlt.r /* After connectivity changes */ }),
                SimplePropertyBinding<llltr, tltr>.Create<llltr.ko>(llltr.ko.tt, (llltr llltr) => llltr.GetFeatures,
                    cacheableProperties: new HashSet<rrlltlt>() { rrlltlt.r /* After connectivity changes */ }),
                SimplePropertyBinding<llltr, bool?>.Create<llltr.ko>(llltr.ko.lrr, (llltr llltr) => llltr.GetSelfieMode,
                    cacheableProperties: new HashSet<rrlltlt>() { rrlltlt.r /* After connectivity changes */ }),
                SimplePropertyBinding<llltr, ttrl>.Create<llltr.ko>(llltr.ko.lrt, (llltr llltr) => llltr.GetCameraTime,
                    cacheableProperties: new HashSet<rrlltlt>() { rrlltlt.r /* After connectivity changes */ }),
                SimplePropertyBinding<llltr, bool>.Create<llltr.ko>(llltr.ko.ltl, (llltr llltr) => llltr.GetClockSettable),
                SimplePropertyBinding<llltr, llltr.kp>.Create<llltr.ko>(llltr.ko.ltr, (llltr llltr) => llltr.GetBatteryLevel),
                SimplePropertyBinding<llltr, bool>.Create<llltr.ko>(llltr.ko.ltt, (llltr llltr) => llltr.GetCanFlipDisplay),
                SimplePropertyBinding<llltr, kq>.Create<ko>(ko.rll, (llltr llltr) => llltr.GetOperationState),
                SimplePropertyBinding<llltr, llrrt.of>.Create<ko>(ko.rlr, (llltr llltr) => llltr.GetLensInfo,
                    cacheableProperties: new HashSet<rrlltlt>() { rrlltlt.r /* After connectivity changes */ }),
                SimplePropertyBinding<llltr, ttrr>.Create<ko>(ko.rlt, (llltr llltr) => llltr.GetCameraInfo,
                    cacheableProperties: new HashSet<rrlltlt>() { rrlltlt.r /* After connectivity changes */ }),
            };
        /// <summary>
        /// Static, so it is shared by every instance and by the static trr. It is set on entry to
        /// the guarded part of trr and cleared in its finally block.
        /// </summary>
        private static bool reportInProgress = false;
        /// <summary>
        /// Commands of the Camera view.
        /// </summary>
        [rrlrllr(t = ViewName)]
        public enum kn
        {
            /// <summary>
            /// Not bound in the Commands table.
            /// </summary>
            l,
            /// <summary>
            /// Connect the camera number in Parameter.
            /// </summary>
            r,
            /// <summary>
            /// Disconnect the camera.
            /// </summary>
            t,
            /// <summary>
            /// In the Commands table this value runs OpenMisidentifiedLink, not a refresh. kn.rl is
            /// the value bound to RefreshCameraInfo.
            /// </summary>
            [Description("Refresh the camera and lens information.")] ll,

            /// <summary>
            /// Delete stored settings
            /// </summary>
            [Description("Delete stored settings")] lr,

            /// <summary>
            /// Save a report of the camera and lens.
            /// </summary>
            lt,
            /// <summary>
            /// Refresh the camera and lens information.
            /// </summary>
            rl,
            /// <summary>
            /// Set the time of the connected camera.
            /// </summary>
            rr,
            /// <summary>
            /// Bound to RunCommand, which returns the bool result of global::tlt.tr().
            /// </summary>
            rt,
            /// <summary>
            /// Open the camera number in Parameter and set its time.
            /// </summary>
            tl,
            /// <summary>
            /// Connect the camera number in Parameter, reusing an existing connection.
            /// </summary>
            tr,
            /// <summary>
            /// Capture a snapshot from the camera number in Parameter.
            /// </summary>
            tt,
        }

        /// <summary>
        /// Get properties about the current camera and lens.
        /// </summary>
        [rrlrllr(t = ViewName)]
        public enum ko
        {
            /// <summary>
            /// Not bound in the Properties table.
            /// </summary>
            l,
            /// <summary>
            /// Bound to GetConnectionState, which returns cameras.ea_.
            /// </summary>
            r,
            /// <summary>
            /// Bound to GetCameraIndex, which returns cameras.ec_, and so can be null.
            /// </summary>
            t,
            /// <summary>
            /// Camera frame properties.
            /// </summary>
            ll,
            /// <summary>
            /// Camera frame properties.
            /// </summary>
            lr,
            /// <summary>
            /// Camera frame properties.
            /// </summary>
            lt,
            /// <summary>
            /// Lens frame properties.
            /// </summary>
            rl,
            /// <summary>
            /// Lens frame properties.
            /// </summary>
            rr,
            /// <summary>
            /// Lens frame properties.
            /// </summary>
            rt,
            /// <summary>
            /// Get camera list.  Parameter is minimum time the call should take in mS
            /// </summary>
            [Description("Get camera list.  Parameter is minimum time the call should take in mS")] tl,
            /// <summary>
            /// The Url to open to report the attached lens as misidentified
            /// </summary>
            [Description("The Url to open to report the attached lens as misidentified")] tr,
            /// <summary>
            /// Licensed feature information.
            /// </summary>
            tt,
            /// <summary>
            /// Information about support for each test
            /// </summary>
            [Description("Information about support for each test")] lll,
            /// <summary>
            /// Bound to GetCameraName, which is null when cameras or cameras.llr is null.
            /// </summary>
            llr,
            /// <summary>
            /// Camera names and connection state.
            /// </summary>
            llt,
            /// <summary>
            /// Bound to both GetModeIndex and SetModeIndex. It is the only entry in Properties that
            /// has a setter.
            /// </summary>
            lrl,
            /// <summary>
            /// Camera selfie or inverted display mode.
            /// </summary>
            lrr,
            /// <summary>
            /// Camera time.
            /// </summary>
            lrt,
            /// <summary>
            /// Whether the camera clock can be set.
            /// </summary>
            ltl,
            /// <summary>
            /// Camera battery level.
            /// </summary>
            ltr,
            /// <summary>
            /// Whether the camera can flip the image in display.
            /// </summary>
            ltt,
            /// <summary>
            /// Current operation state.
            /// </summary>
            rll,
            /// <summary>
            /// Attached lens information.
            /// </summary>
            rlr,
            /// <summary>
            /// Attached camera information.
            /// </summary>
            rlt,
        }

        /// <summary>
        /// Battery levels as GetBatteryLevel maps them. The members are declared in the reverse
        /// order of the battery phases they stand for.
        /// </summary>
        [rrlrllr]
        public enum kp
        {
            /// <summary>
            /// Returned for Phase0, for any unlisted phase, and when no camera or no battery info
            /// is available. Phase1 through Phase5 map to lt, lr, ll, t and r in turn. For example,
            /// Phase4 gives kp.t.
            /// </summary>
            l,
            r,
            t,
            ll,
            lr,
            lt,
        }

        /// <summary>
        /// Values of operationState.
        /// </summary>
        [rrlrllr]
        enum kq
        {
            /// <summary>
            /// Zero value, so this is the state before any operation. DisconnectCamera also sets
            /// it.
            /// </summary>
            l,
            /// <summary>
            /// Set when a StartConnectCamera task begins.
            /// </summary>
            r,
            /// <summary>
            /// Set by l before it asks cameras.llt to connect. It stays set whether or not the
            /// connection succeeds.
            /// </summary>
            t,
            /// <summary>
            /// Set when a trt snapshot task begins.
            /// </summary>
            ll,
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Default c'tor.
        /// </summary>
        public llltr(lrlrt l)
            : base(Properties, Commands)
        {
            // Initialize view elements
            lll<llltr.ko>(Properties);
            // The same static arrays go to the base constructor and to these two calls, typed by
            // ko and kn respectively.
            llr<llltr.kn>(Commands);

            // Assigned after the table setup, so any getter that runs before this line would see
            // cameras as null.
            this.cameras = l;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Connect the camera specified in Parameter, reusing an existing connection.
        /// </summary>
        internal bool l(int l)
        {
            // Set before the connect attempt and not reset afterwards.
            operationState = kq.t;
            // The first true argument asks to reuse an existing connection. trt passes the same
            // flag under the name reusingExistingConnection.
            if (cameras.llt(l, true, true, true))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region private methods

        #region Operations
        /// <summary>
        /// Open the camera number in Parameter and set its time.
        /// </summary>
        private void SetTimeOnCamera(int l)
        {
            // Runs off the calling thread, so the command returns before the camera is opened or
            // its time is set.
            Task.Run(() =>
            {
                try
                {
                    // Checks a different licence value (rltrlr.lt) from the one SetCameraTime
                    // checks (rltrlr.lr). Both must pass before a time is written.
                    if (!global::ttl.r(rltrlr.lt))
                    {
                        log.Error("Trying to set camera time (unopened), but feature not licensed");
                        // This return is inside the try, so the finally block still raises
                        // OperationComplete.
                        return;
                    }
                    // Opens camera l without reusing an existing connection. If the open fails, no
                    // time is set and no error box is shown, but OperationComplete still fires.
                    if (cameras.llt(l, false, false, true))
                    {
                        SetCameraTime(rrrr.lrrt.lrrr);
                        // Disconnects only on the success path. An exception in SetCameraTime goes
                        // to the catch with the camera left connected.
                        DisconnectCamera();
                    }
                }
                catch
                {
                    // Any exception from opening, setting or disconnecting ends up here as a
                    // single generic message box.
                    rrrr.lrrt.rrtr(Common.Resources.Strings.tttrr, Common.Resources.Strings.rllrt,
                        ltrt.r, false);
                }
                finally
                {
                    // Raised on every exit path, including the licence and open-failure returns.
                    rrrr.lrrt.r(EventTypes.OperationComplete, null);
                }
            });
        }

        private bool RunCommand()
        {
            return global::tlt.tr();
        }

        /// <summary>
        /// Set the time of the connected camera.
        /// </summary>
        private void SetConnectedCameraTime()
        {
            Task.Run(() =>
            {
                try
                {
                    // Uses whatever camera is open now. SetCameraTime logs and returns if none is
                    // open.
                    SetCameraTime(rrrr.lrrt.lrrr);
                    // Passes the same open camera to the current CameraFrame after the time is
                    // written.
                    CameraFrame.t(rrrr.lrrt.lrrr);
                }
                catch
                {
                    rrrr.lrrt.rrtr(Common.Resources.Strings.tttrr, Common.Resources.Strings.rllrt,
                        ltrt.r, false);
                }
                finally
                {
                    // Refresh values to show any setting that didn't work
                    rrrr.lrrt.r(EventTypes.OperationComplete, null);
                }
            });
        }

        /// <summary>
        /// Called on background threads by SetTimeOnCamera and SetConnectedCameraTime. Licence,
        /// null camera and unsupported clock cases log and return without an exception. Errors
        /// while writing the time are rethrown to the caller's catch.
        /// </summary>
        private void SetCameraTime(tltlrl camera)
        {
            if (!global::ttl.r(rltrlr.lr))
            {
                log.Error("Trying to set camera time, but feature not licensed");
                return;
            }
            if (camera == null) { log.Error("No camera"); return; }
            // ttr.l means the clock cannot be set, as in GetClockSettable. ttr.t shows an extra
            // message first, and ttr.ll adds time zone details to the result.
            var clockCapability = camera.llrrr;
            if (clockCapability == tltllr.ttr.l) { log.Error("Camera doesn't support setting time"); return; }
            if (clockCapability == tltllr.ttr.t)
            {
                // Shown before the time is written, with the ltrt.ll type that the final result
                // box also uses.
                rrrr.lrrt.rrtr(Common.Resources.Strings.llrtll, Common.Resources.Strings.lltrr, ltrt.ll, false);
            }
            // Local time, read once. The same value decides whether the daylight saving or
            // standard label is used below.
            var toSet = DateTime.Now;
            try
            {
                var cameraTime = new tltllr.CameraDateTime(toSet);
                camera.rtrll(cameraTime);
                // Read back after the write, so the message shows the time the camera reports
                // rather than the value sent.
                var reportedTime = camera.llrrt;
                //
                var msg = new StringBuilder();
                msg.Append(string.Format(Common.Resources.Strings.ttrrt, reportedTime.ToLocalTime()));
                // ttr.t gets the fixed llllr note. ttr.ll gets the zone name and daylight saving
                // label. Any other settable capability gets only the reported time.
                if (clockCapability != tltllr.ttr.t)
                {
                    if (clockCapability == tltllr.ttr.ll)
                    {
                        var tzName = TimeZoneInfo.Local.DisplayName;
                        // Chooses between two resource strings by whether the current local time
                        // is in daylight saving time.
                        var tzSummer = toSet.IsDaylightSavingTime() ? Common.Resources.Strings.rrrrrr : Common.Resources.Strings.lrlrlr;
                        msg.AppendLine();
                        msg.AppendLine();
                        msg.AppendLine(string.Format(Common.Resources.Strings.llrtlr, tzName, tzSummer));
                    }
                }
                else
                {
                    msg.AppendLine();
                    msg.AppendLine();
                    msg.Append(Common.Resources.Strings.llllr);
                }
                //
                rrrr.lrrt.rrtr(msg.ToString(), Common.Resources.Strings.lllll, ltrt.ll, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Refresh the lens and camera information.
        /// </summary>
        private void RefreshCameraInfo()
        {
            // Runs only with a camera open and rrrr.lrrt.lttr false. Otherwise the command does
            // nothing.
            if ((rrrr.lrrt.lrrr != null) && (!rrrr.lrrt.lttr))
            {
                Task.Run(() =>
                {
                    // Uses ?. because the open camera is read again on the task thread, after the
                    // check above. The rrttr(true,false) and rrttr(false,false) calls bracket the
                    // rrrr.lrrt.tltl() call.
                    rrrr.lrrt.lrrr?.rrttr(true, false);
                    rrrr.lrrt.tltl();
                    rrrr.lrrt.lrrr?.rrttr(false, false);
                    // Runs last, after the camera calls, and even if the camera closed in between.
                    cameras.lrr();
                });
            }
        }

        /// <summary>
        /// Open the misidentified link for the connected lens.
        /// </summary>
        private void OpenMisidentifiedLink()
        {
            // The call to cameras.tlr() runs on a background task and nothing waits on it.
            Task.Run(() => cameras.tlr());
        }

        /// <summary>
        /// Clear all persisted user-settings in this app to factory default
        /// </summary>
        private void ClearSettings()
        {
            // Assigns null to the stored value. Nothing else in this view is reset.
            global::trt.rl.lllrr = null;
        }

        /// <summary>
        /// Connect the camera using index and report any warnings.
        /// </summary>
        private void ConnectCamera(int l)
        {
            // A null result means index l has no camera. The user sees an error and no connection
            // is attempted.
            var camera = cameras.lr(l);
            if (camera != null)
            {
                // When this check on camera.rr is true, the licence decides the outcome. With
                // rltrlr.tt licensed, a warning is shown and the connection goes ahead. Without
                // it, a different message with a help link is shown and the method returns without
                // connecting.
                if (lllrttr.l(camera.rr))
                {
                    if (global::ttl.r(rltrlr.tt))
                    {
                        rrrr.lrrt.rrtl(
                            string.Format(Common.Resources.Strings.ttrll, camera.ltt, camera.HelpUrl),
                            Common.Resources.Strings.tltl, ltrt.ll, rttr.OkOnly, false
                        );
                    }
                    else
                    {
                        rrrr.lrrt.rrtl
                            (
                                string.Format(Common.Resources.Strings.ttrlr, camera.ltt, rltllr.GetHelpURL(rltllr.Code.TOPIC_0150)),
                                Common.Resources.Strings.tltl, ltrt.t, rttr.OkOnly, false
                            );
                        return;
                    }
                }
            }
            else
            {
                rrrr.lrrt.rtll(UIMsgStrings.ttr, Common.Resources.Strings.ltrtl);
                return;
            }
            //
            cameras.lt(l, false);
            //
            if (rrrr.lrrt.lrrr != null)
            {
                var msg = new StringBuilder();
                //
                var msglm = GetManufacturerMessage();
                // Manufacturer and battery messages each get a blank line after them. The lens and
                // clock messages are appended as they are, and StringBuilder.Append adds nothing
                // for a null string.
                if (msglm != null)
                {
                    msg.AppendLine(msglm);
                    msg.AppendLine();
                }
                //
                var msglvor = GetBatteryMessage();
                if (msglvor != null)
                {
                    msg.AppendLine(msglvor);
                    msg.AppendLine();
                }

                // Each of these two messages depends on its own stored flag in global::trt.rl.
                if (global::trt.rl.trrr)
                {
                    msg.Append(GetLensMessage());
                }
                //
                if (global::trt.rl.trrl)
                {
                    msg.Append(GetClockMessage());
                }
                //
                if (msg.Length > 0)
                {
                    var msgfull = new StringBuilder();
                    msgfull.Append(UIMsgStrings.tttt + "\n\n");
                    msgfull.Append(msg);
                    rrrr.lrrt.lrtr.FireMsgBox(msgfull.ToString(), UIMsgStrings.ltr,
                        GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Connect the camera number in Parameter.
        /// </summary>
        private void StartConnectCamera(int l)
        {
            // Returns at once. The state change, the connection and any error box all happen on
            // the task.
            Task.Run(() =>
            {
                operationState = kq.r;
                try
                {
                    ConnectCamera(l);
                }
                catch (Exception e)
                {
                    // Covers exceptions from ConnectCamera and from the dialogs it shows. A
                    // failure is logged with index l, then reported.
                    log.Exception(e, $"Failed to connect to camera {l}");
                    rrrr.lrrt.rtrl(UIMsgStrings.ttr, Common.Resources.Strings.ltrtl);
                }
            });
        }

        /// <summary>
        /// Disconnect the camera.
        /// </summary>
        private void DisconnectCamera()
        {
            // Runs on the caller's thread, which is a background task when called from
            // SetTimeOnCamera or trt. The state is set to kq.l only after CloseCamera returns.
            cameras.CloseCamera();
            operationState = kq.l;
        }

        /// <summary>
        /// Save a report of the current camera and lens.
        /// </summary>
        private void SaveReport()
        {
            // Reports on the current camera and lens frames with no extra section.
            trr(CameraFrame, LensFrame, null);
        }

        #endregion

        #region UIGetters

        /// <summary>
        /// Current operation state.
        /// </summary>
        /// <returns></returns>
        private kq GetOperationState()
        {
            return operationState;
        }
        /// <summary>
        /// Attached camera information.
        /// </summary>
        private ttrr GetCameraInfo()
        {
            var camera = rrrr.lrrt.lrrr;
            if (camera == null) { return null; }
            // Computed once and used for two flags. If fine tune is supported but
            // AppUtilities.rr(camera) is false, ManualFineTune and NoFineTune are both false.
            var supportsFineTune = camera.rrrrr();
            return new ttrr()
            {
                ManualFineTune = supportsFineTune && (AppUtilities.rr(camera)),
                Mirrorless = camera.lltll,
                NoFineTune = !supportsFineTune
            };
        }

        /// <summary>
        /// Attached lens information.
        /// </summary>
        private llrrt.of GetLensInfo()
        {
            var camera = rrrr.lrrt.lrrr;
            if (camera == null) { return null; }
            return new llrrt.of()
            {
                l = camera.tlrl,
                r = HistoryManager.MatchBodyName(camera.tlrl, camera.tltt),
                t = LensFrame?.lt
            };
        }

        /// <summary>
        /// Indicate whether the camera can be made to flip the image in display
        /// </summary>
        private bool GetCanFlipDisplay()
        {
            var camera = rrrr.lrrt.lrrr;
            if (camera == null) { log.Error("Camera isn't open"); return false; }
            // Returns whatever camera.rtltr() reports for the open camera.
            return camera.rtltr();
        }

        /// <summary>
        /// Battery level.
        /// </summary>
        private kp GetBatteryLevel()
        {
            var camera = rrrr.lrrt.lrrr;
            if (camera == null) { log.Error("Camera isn't open"); return kp.l; }
            var battery = camera.trlt;
            // Missing battery info is logged as a warning and shown as the lowest mapped value,
            // kp.l, the same as Phase0.
            if (battery == null) { log.Warning("Batery info unavailable"); return kp.l; }

            switch (battery.From)
            {
                case tltllr.StateChange.Phase.Phase0:
                    return kp.l;
                case tltllr.StateChange.Phase.Phase1:
                    return kp.lt;
                case tltllr.StateChange.Phase.Phase2:
                    return kp.lr;
                case tltllr.StateChange.Phase.Phase3:
                    return kp.ll;
                case tltllr.StateChange.Phase.Phase4:
                    return kp.t;
                case tltllr.StateChange.Phase.Phase5:
                    return kp.r;
                default:
                    return kp.l;
            }
        }

        /// <summary>
        /// Whether the camera clock can be set
        /// </summary>
        private bool GetClockSettable()
        {
            var camera = rrrr.lrrt.lrrr;
            if (camera == null) { log.Error("Camera isn't open"); return false; }
            // Any clock capability other than ttr.l counts as settable, including ttr.t, which
            // SetCameraTime handles with an extra message.
            return (camera.llrrr != tltllr.ttr.l);
        }

        /// <summary>
        /// Camera DateTime
        /// </summary>
        private ttrl GetCameraTime()
        {
            var camera = rrrr.lrrt.lrrr;
            if (camera == null) { log.Error("Can't get time - camera isn't open"); return null; }
            var cameraTime = camera.llrrt;
            if (cameraTime == null) { log.Warning("No time reported by camera"); return null; }
            var result = new ttrl();
            // Converted to local time and written without a zone suffix. For example, a camera
            // time of 09:30 UTC on a machine at UTC+1 gives "...T10:30:00".
            result.Time = cameraTime.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss");            
            result.TimeZoneOffset = cameraTime.TimeZoneOffsetMinutes;
            result.DstOffset = cameraTime.DaylightSavingOffsetMinutes;
            // The zone name is filled in only when the camera reports an offset. The name is the
            // first system zone whose base UTC offset, in whole minutes, equals that offset.
            // Daylight saving is not part of the match, so 60 matches zones with a +01:00 base
            // offset.
            if (cameraTime.TimeZoneOffsetMinutes != null)
            {
                List<string> zoneNames = new List<string>();
                foreach (var zone in TimeZoneInfo.GetSystemTimeZones())
                {
                    if ((int)zone.BaseUtcOffset.TotalMinutes == result.TimeZoneOffset)
                    {
                        zoneNames.Add(zone.DisplayName);
                    }
                }
                result.TimeZoneName = zoneNames.First();
            }
            return result;
        }

        /// <summary>
        /// Camera selfie mode display and identification as to whether selfie (Canon) or inverted (OM) mode
        /// </summary>
        private bool? GetSelfieMode()
        {
            // Null when no camera is open. Otherwise it is the open camera's llltr value.
            return rrrr.lrrt.lrrr?.llltr;
        }
        private string GetCameraName()
        {
            return cameras?.llr?.llltl;
        }

        private tltr GetFeatures() { return global::lrlrt.lrtr(); }
        /// <summary>
        /// Camera names and connection state
        /// </summary>
        private rrtt[] GetCameras()
        {
            // Differs from GetCameraList: this calls cameras.t() straight away, with no timing,
            // and does not catch exceptions.
            return cameras.t();
        }

        private int? GetModeIndex()
        {
            return cameras.eb_;
        }
        private int? SetModeIndex(int? l)
        {
            // Writes straight through to cameras.eb_ and returns the value it was given.
            cameras.eb_ = l;

            return l;
        }

        private lrlrt.wv GetConnectionState()
        {
            return cameras.ea_;
        }

        private int? GetCameraIndex()
        {
            return cameras.ec_;
        }

        /// <summary>
        /// Camera frame of last operation.
        /// </summary>
        lrrrr CameraFrame => cameras.rtr();

        /// <summary>
        /// Lens frame of last operation.
        /// </summary>
        lrrtr LensFrame => cameras.rtt();

        /// <summary>
        /// Camera names and connection state, taking at least l ms
        /// </summary>
        private rrtr[] GetCameraList(int l)
        {
            var initialTime = DateTime.UtcNow;
            rrtr[] ret = null;
            try
            {
                ret = cameras.trl();
            }
            catch (Exception e)
            {
                log.Exception(e, "Caught exception when updating camera list for UI");
                Task.Run(() =>
                {
                    rrrr.lrrt.rtll(UIMsgStrings.ltt, UIMsgStrings.rll);
                });
                return null;
            }
            //
            var currentTime = DateTime.UtcNow;
            var spanTaken = currentTime - initialTime;
            // Example: l = 500 and the read took 120.7 ms gives 379, so the call waits about 379
            // ms more. If the read took 600 ms the result is -100, and it returns at once. A zero
            // or negative l never waits.
            int amountToMs = ((int)(l - spanTaken.TotalMilliseconds));
            if (amountToMs > 0)
            {
                Task.Delay(amountToMs).Wait();
            }

            return ret;
        }

        /// <summary>
        /// Lens misidentified URL.
        /// </summary>
        private string GetMisidentifiedUrl()
        {
            // Null when there is no lens frame. Otherwise it is the frame's rr() result.
            return LensFrame?.rr();
        }

        /// <summary>
        /// Camera clock message.
        /// </summary>
        private string GetClockMessage()
        {
            var camera = rrrr.lrrt.lrrr;
            if (camera == null) { return null; }
            // Works from the object returned by global::lrlrt.lrtl(camera). A message is built
            // only when that object is non-null and its lr flag is true.
            var ccf = global::lrlrt.lrtl(camera);
            if (ccf == null) { return null; }
            if (ccf.lr)
            {
                // Both times use the "T" long time pattern of the current culture.
                var csString = ccf.dow.ToString("T");
                var ccString = ccf.r.ToString("T");
                var msg = new StringBuilder();
                msg.Append(string.Format(Common.Resources.Strings.ttrtl, csString, ccString, ccf.l()));
                msg.AppendLine();
                msg.AppendLine();
                msg.Append(UIMsgStrings.ttl);
                return msg.ToString();
            }
            return null;
        }

        /// <summary>
        /// Lens message.
        /// </summary>
        private string GetLensMessage()
        {
            // Reads rrrr.lrrt.lrrr directly, so it relies on ConnectCamera having checked that a
            // camera is open before it calls this.
            var model = trllrl.rt(rrrr.lrrt.lrrr.tlrl);
            var currentVersion = rrrr.lrrt.lrrr.tttr;
            string latestVersion = FirmwareVersions.GetUpdateForModel(model, currentVersion);
            // A null or empty version means no update message. For example, current "1.0" with
            // latest "1.2" gives the lllltt message with both versions in it.
            if (!string.IsNullOrEmpty(latestVersion))
            {
                StringBuilder msgsb = new StringBuilder();
                msgsb.Append(string.Format(Common.Resources.Strings.lllltt, currentVersion, latestVersion));
                msgsb.AppendLine();
                return msgsb.ToString();
            }
            return null;
        }

        /// <summary>
        /// Manufacturer-specific camera message.
        /// </summary>
        private string GetManufacturerMessage()
        {
            var camera = rrrr.lrrt.lrrr;
            if (camera == null) { return null; }
            // A message is given only for this one Manufacturers value, and only when
            // camera.lltrl.lrlrt.rl() is false. It points to help topic TOPIC_2110.
            if (camera.rtrlr() == Manufacturers.Nikon && !camera.lltrl.lrlrt.rl())
            {
                return string.Format(Common.Resources.Strings.lllrll, rltllr.GetHelpURL(rltllr.Code.TOPIC_2110));
            }
            return null;
        }

        private string GetBatteryMessage()
        {
            var camera = rrrr.lrrt.lrrr;
            if (camera == null) { return null; }
            var battery = camera.trlt;
            if (battery == null) { return null; }
            StringBuilder sb = new StringBuilder();
            // Only Phase4 and Phase5 give a message, each with its own level string in the same
            // ttltt format. These are the phases that GetBatteryLevel maps to kp.t and kp.r. All
            // other phases return null.
            switch (battery.From)
            {
                case tltllr.StateChange.Phase.Phase4:
                    sb.Append(string.Format(Common.Resources.Strings.ttltt, Common.Resources.Strings.ttllr));
                    break;
                case tltllr.StateChange.Phase.Phase5:
                    sb.Append(string.Format(Common.Resources.Strings.ttltt, Common.Resources.Strings.ltttt));
                    break;
                default:
                    return null;
            }
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Test support information
        /// </summary>
        private trtr[] GetTestSupport()
        {
            // Ten view types, in a fixed order, are passed together to rrrr.lrrt.rlt with ltrr.r.
            var tests = new NORVOLIO.FoCal.Core.UI3.ViewTypes[]
            {
                NORVOLIO.FoCal.Core.UI3.ViewTypes.TargetSetup,
                NORVOLIO.FoCal.Core.UI3.ViewTypes.CalCheck,
                NORVOLIO.FoCal.Core.UI3.ViewTypes.CamCalibration,
                NORVOLIO.FoCal.Core.UI3.ViewTypes.CamAFConsistency,
                NORVOLIO.FoCal.Core.UI3.ViewTypes.CamApertureSharpness,
                NORVOLIO.FoCal.Core.UI3.ViewTypes.CamDustAnalysis,
                NORVOLIO.FoCal.Core.UI3.ViewTypes.MultiTest,
                NORVOLIO.FoCal.Core.UI3.ViewTypes.VRTest,
                NORVOLIO.FoCal.Core.UI3.ViewTypes.KitCheck,
                NORVOLIO.FoCal.Core.UI3.ViewTypes.AFCheck
            };
            return rrrr.lrrt.rlt(tests, ltrr.r);
        }
        #endregion
        #endregion

        #region Exported methods

        /// <summary>
        /// Save a (pdf) report of the camera and lens found, to the specified location
        /// </summary>
        public static void trr(lrrrr l, lrrtr r, rlrlll t = null)
        {
            // Without the licence it returns with no message and without touching
            // reportInProgress.
            if (!global::ttl.r(rltrlr.rr)) { return; }

            if (rrrr.lrrt.lrrr == null)
            {
                rrrr.lrrt.rtll(UIMsgStrings.trl, Common.Resources.Strings.ltrtl);
                return;
            }

            // Prevent reentrance
            if (reportInProgress)
            {
                log.Warning("Ignoring report save request as already in progress");
                return;
            }
            // From here on, every return path clears the flag in the finally block below.
            reportInProgress = true;
            try
            {

            var valuecaptureTime = DateTime.UtcNow;
            FileChooser diag = new FileChooser(rrrr.lrrt.lrtt.ShowFileChooser);
            var cameraInfo = l.rl;
            StringBuilder suggestedSaveFilename = new StringBuilder();
            suggestedSaveFilename.Append("CamInfo");
            // The name is built from parts joined by underscores. For example, with ltl "X1", l.rr
            // "123", r.lt "L50" and r.rl "9" it gives "CamInfo_X1_123_L50_9". If ltl is null,
            // "Camera" is used in its place. If r is null, "_" is appended with nothing after it.
            suggestedSaveFilename.Append($"_{cameraInfo?.ltl ?? "Camera"}");
            suggestedSaveFilename.Append($"_{l.rr}");
            suggestedSaveFilename.Append($"_{r?.lt}");

            if (!string.IsNullOrEmpty(r?.rl))
            {
                suggestedSaveFilename.Append($"_{r.rl}");
            }
            //
            var camPropsFilename = diag.SuggestAndGetSave(valuecaptureTime, UIMsgStrings.rrltt, true,
                suggestedSaveFilename.ToString(), rltrrt.r());
            // A null or empty name is taken as a cancelled dialog. No OperationComplete event is
            // raised on this path.
            if (string.IsNullOrEmpty(camPropsFilename))
            {
                log.Warning("User cancelled save dialog");
                reportInProgress = false;
                return;
            }
            //
            var reportSpec = new rltrrt.rr(null, UIMsgStrings.tll, null);

            //
            {
                var sectionCameraProperties = new Dictionary<string, string>();
                foreach (var p in l.lt())
                {
                    // Entries with no name/value pair are skipped. Dictionary.Add throws on a
                    // duplicate key, so two camera properties with the same name would abort the
                    // report.
                    if (p?.r != null)
                    {
                        sectionCameraProperties.Add(p.r.Desc, p.r.Text);
                    }
                }
                rltrrt.ll cameraProperties = new rltrrt.ll();
                cameraProperties.l = UIMsgStrings.norvolio;
                cameraProperties.tl = sectionCameraProperties;
                reportSpec.lt.Add(cameraProperties);
            }

            //
            if (r != null)
            {
                var sectionLensProperties = new Dictionary<string, string>();
                foreach (var p in ((lrrrt)r).lt())
                {
                    if (p?.r != null)
                    {
                        sectionLensProperties.Add(p.r.Desc, p.r.Text);
                    }
                }
                rltrrt.ll lensProperties = new rltrrt.ll();
                lensProperties.l = UIMsgStrings.lltrr;
                lensProperties.tl = sectionLensProperties;
                reportSpec.lt.Add(lensProperties);
            }

            //
            if (t != null)
            {

                rltrrt.ll simpleSection = new rltrrt.ll();
                simpleSection.l = UIMsgStrings.llltr;
                simpleSection.t = t;
                reportSpec.lt.Add(simpleSection);
            }
            //
            reportSpec.rl = true;
            // The report specification is complete once rl is set, and only then handed to the
            // builder.
            var builder = new rlrll(reportSpec, null);
            bool success = false;
            string error;
            // Each attempt recreates the file. After a failure the user sees the exception message
            // and can retry. The loop ends after a success, or when the answer to the retry prompt
            // is No.
            do
            {
                error = null;
                try
                {
                    using (FileStream ostream = File.Create(camPropsFilename))
                    {
                        builder.Save(ostream);
                    }
                    success = true;
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
            } while (!string.IsNullOrEmpty(error)
                && rrrr.lrrt.rrtl(string.Format(Common.Resources.Strings.ltllrr, error), Common.Resources.Strings.ltrtr,
                    ltrt.r, rttr.YesNo, false).l != ButtonMeanings.No);
            //
            if (success && global::trt.rl.rlrr)
            {
                NORVOLIO.FoCal.Core.PlatformUtilities.Instance.OpenPDF(camPropsFilename);
            }
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
            }
            finally
            {
                reportInProgress = false;
            }
        }

        /// <summary>
        /// Capture a snapshot from the specified camera, reusing an existing connection.
        /// </summary>
        internal void trt(int l)
        {
            if (!global::ttl.r(rltrlr.rlr))
            {
                return;
            }
            Task.Run(() =>
            {
                operationState = kq.ll;
                bool reusingExistingConnection = true;

                if (cameras.llt(l, reusingExistingConnection, false, true))
                {
                    var cameraInfo = rrrr.lrrt.lrrr;
                    if (cameraInfo != null)
                    {
                        // A null tllr is treated as no snapshot support. The connection that was
                        // just made or reused is closed, which also resets operationState to kq.l.
                        if (cameraInfo.tllr == null)
                        {
                            log.Error("This camera does not support snapshots");
                            DisconnectCamera();
                            return;
                        }
                        // The same rrttr(true, false) call that RefreshCameraInfo makes first. It
                        // is made only when a camera is open after the connect.
                        cameraInfo.rrttr(true, false);
                    }
                }
            });
        }
        #endregion
    }
}
