/*
 * Exposes a camera target-setup test to the host API and relays the test controller's events to
 * the UI. Incoming API calls are routed through the static action and data maps to private
 * methods, which either start a search on the controller or read its state. Controller events come
 * back through the subscribed handlers: they add measurements to a results chart, prepare the two
 * display images of a captured frame, and feed live-view frames into a stream capture. The zoom
 * and phase-detect flags and the reference distance are static, so they are shared by every
 * instance. The controller must be attached in the constructor before any handler or API member
 * touches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Communications;
using NORVOLIO.FoCal.Core.Controllers.Models.Base;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Library;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.Controllers.Tests
{
    [ApiScope("TS")]
    internal class TargetSetup : TestController
    {
        #region Private Constants

        /// <summary>
        /// Same value as the ApiScope attribute and the Scope of the Data and Actions enums.
        /// </summary>
        private const string SCOPE = "TS";

        /// <summary>
        /// Series index passed as the second argument of _chart.AddValue. The start methods set it
        /// before calling the controller, so any later result is charted under the mode that
        /// started it.
        /// </summary>
        private const int CHARTMODE_PD = 0;
        private const int CHARTMODE_LVAF_FOCUSCHECK = 1;
        private const int CHARTMODE_LVAF_COARSESEARCH = 2;
        private const int CHARTMODE_LVAF_FINESEARCH = 3;
        private const int CHARTMODE_LVAF_FINETUNE = 4;

        #endregion Private Constants

        #region Private Static Fields

        static private readonly NORVOLIO.Debugging.Logger _logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

        private static readonly ApiAction[] _actionMap = new ApiAction[]
        {
            ApiAction<TargetSetup>.Create<Actions>(Actions.CaptureImage, x => x.BackgroundCaptureLVSingleShot),
            ApiAction<TargetSetup>.Create<Actions>(Actions.FocusCheck_Near, x => () => x.StartSearch(TSOptions.SearchModes.FocusCheck, TSOptions.SearchRanges.Near)),
            ApiAction<TargetSetup>.Create<Actions>(Actions.FocusCheck_Medium, x => () => x.StartSearch(TSOptions.SearchModes.FocusCheck, TSOptions.SearchRanges.Medium)),
            ApiAction<TargetSetup>.Create<Actions>(Actions.FocusCheck_Far, x => () => x.StartSearch(TSOptions.SearchModes.FocusCheck, TSOptions.SearchRanges.Far)),
            ApiAction<TargetSetup>.Create<Actions>(Actions.CoarseSearch_Near, x => () => x.StartSearch(TSOptions.SearchModes.CoarseSearch, TSOptions.SearchRanges.Near)),
            ApiAction<TargetSetup>.Create<Actions>(Actions.CoarseSearch_Medium, x => () => x.StartSearch(TSOptions.SearchModes.CoarseSearch, TSOptions.SearchRanges.Medium)),
            ApiAction<TargetSetup>.Create<Actions>(Actions.CoarseSearch_Far, x => () => x.StartSearch(TSOptions.SearchModes.CoarseSearch, TSOptions.SearchRanges.Far)),
            ApiAction<TargetSetup>.Create<Actions>(Actions.FineSearch, x => x.StartFineSearch),
            ApiAction<TargetSetup>.Create<Actions>(Actions.FineTune, x => x.StartFineTune),
            ApiAction<TargetSetup>.Create<Actions>(Actions.PhaseDetect, x => x.StartPhaseDetect),
            ApiAction<TargetSetup>.Create<Actions>(Actions.ClearChart, x => x.ClearChart),
            ApiFunc<TargetSetup, double, string>.Create<Actions>(Actions.FormatDistance, x => x.FormatDistance, Converters.ToDouble),
        };

        /// <summary>
        /// Each entry gives a getter and an optional setter for a Data value. Only Zoom and
        /// PhaseDetectCapture can be written; the others are read-only.
        /// </summary>
        private static readonly ApiData[] _dataMap = new ApiData[]
        {
            ApiData<TargetSetup, int?>.Create<Data>(Data.LiveViewSession, x => x.GetPhaseDetectCaptureSession, null, null),
            ApiData<TargetSetup, JsonStatus>.Create<Data>(Data.Status, x => x.Method_GetStatus, null, null),
            ApiData<TargetSetup, string>.Create<Data>(Data.ChartImage, x => x.Method_GetChartImage, null, null),
            ApiData<TargetSetup, bool>.Create<Data>(Data.Zoom, x => x.GetZoom, x => x.SetZoom, null),
            ApiData<TargetSetup, int>.Create<Data>(Data.PhaseDetectReadings, x => x.GetPhaseDetectReadingsPerSecond, null, null),
            ApiData<TargetSetup, bool>.Create<Data>(Data.PhaseDetectCapture, x => x.GetPhaseDetectCapture, x => x.SetPhaseDetectCapture, null),
            ApiData<TargetSetup, string>.Create<Data>(Data.CapturedImageResized, x => x.Method_GetChartImage_Resized, null, null),
            ApiData<TargetSetup, string>.Create<Data>(Data.CapturedImageROI, x => x.Method_GetChartImage_ROI, null, null),
            ApiData<TargetSetup, bool>.Create<Data>(Data.PhaseDetectRunning, x => x.GetPhaseDetectRunning, null, null),
        };

        /// <summary>
        /// Static, so these values outlive the instance and are seen by the static members below.
        /// ResetState clears the two flags but not _referenceDistance.
        /// </summary>
        private static bool _zoomApplied = false;
        private static bool _phaseDetectRunning = false;
        /// <summary>
        /// Set by PreContollerStart from the controller's subject distance. It stays null until
        /// that runs, and while it is null IsAtReferenceDistance returns null.
        /// </summary>
        private static double? _referenceDistance = null;

        #endregion Private Static Fields

        #region Private Fields

        /// <summary>
        /// One of the CHARTMODE_ constants, used as the chart series for the next good measurement.
        /// </summary>
        private int _chartMode;
        private ResultsChart _chart;
        private CapturedImage _capturedImage_Resized;
        private CapturedImage _capturedImage_ROI;
        /// <summary>
        /// Non-null only while a phase-detect capture session is active. It is created in
        /// HandleTestProcessing and stopped and cleared whenever the running state changes.
        /// </summary>
        private LVLiveViewStreamCapture _lvPhaseDetectCapture;
        /// <summary>
        /// Id returned by the capture's Start call. The LiveViewSession data entry reports it, so
        /// it reads null once the session is cleared.
        /// </summary>
        private int? _lvPhaseDetectCapture_SessionID;
        /// <summary>
        /// True from session start until the first live-view frame that carries an image arrives.
        /// At that point the host is told the stream state changed.
        /// </summary>
        private bool _lvPhaseDetectCaptureSessionStarting;

        #endregion Private Fields

        #region Properties

        protected override TestTypes[] AvailableTestTypes => null;

        internal static ApiAction[] ActionMap => _actionMap;

        internal static ApiData[] DataMap => _dataMap;

        public static bool ZoomApplied
        {
            get { return _zoomApplied; }
            private set { _zoomApplied = value; }
        }

        public static bool PhaseDetectRunning
        {
            get { return _phaseDetectRunning; }
            private set { _phaseDetectRunning = value; }
        }

        #endregion Properties

        #region Private Properties

        /// <summary>
        /// Null until SetTestController runs in the constructor, or if the base controller is not a
        /// TSController.
        /// </summary>
        private TSController _Controller => BaseController as TSController;

        #endregion Private Properties

        #region Constructors

        public TargetSetup(int displayOrder) : base(TestTypes.TargetSetup, displayOrder, DataMap, ActionMap)
        {
            RegisterData<Data>(DataMap);
            RegisterActions<Actions>(ActionMap);

            // Must come before the event subscriptions below, because _Controller reads the
            // controller set here.
            SetTestController(new TSController(Camera));
            PreconditionState = PreconditionStates.Ready;

            _Controller.Event_LiveViewFrame += TSController_OnLiveViewFrame;
            _Controller.Event_FrameCaptured += TSController_OnFrameCaptured;
            _Controller.Event_ImageCaptureCompleted += TSController_OnImageCaptureCompleted;
            _Controller.Event_AdjustmentResult += TSController_OnAdjustmentResult;
            _Controller.Event_AdjustmentInfoUpdate += TSController_OnAdjustmentInfoUpdate;
            _Controller.Event_RunningStateChanged += TSController_OnRunningStateChanged;

            // The mark colour keeps the constant's RGB but sets alpha to 0x40, i.e. 64 of 255, so
            // marks are drawn mostly transparent.
            _chart = new ResultsChart()
            {
                ShowTargetAdjustmentMark = false,
                TargetMarkLimit = 20,
                TargetLineColor = UIConstants.RESULTSCHART_TARGETLINECOLOR,
                TargetMarkColor = NORVOLIO.Drawing.Color.FromArgb(0x40, UIConstants.RESULTSCHART_TARGETMARKCOLOR),
            };

            // Five series colours, the same count as the five CHARTMODE_ constants (0 to 4).
            _chart.ResultEntryColorSelection.Add(new(NORVOLIO.Drawing.Color.Orange));
            _chart.ResultEntryColorSelection.Add(new(NORVOLIO.Drawing.Color.Red));
            _chart.ResultEntryColorSelection.Add(new(NORVOLIO.Drawing.Color.Lime));
            _chart.ResultEntryColorSelection.Add(new(NORVOLIO.Drawing.Color.LightBlue));
            _chart.ResultEntryColorSelection.Add(new(NORVOLIO.Drawing.Color.Purple));

            ResetDisplayResults();
        }

        #endregion Constructors

        #region Events / Callbacks

        /// <summary>
        /// Any start or stop of the controller ends the capture session, so a new session only
        /// begins through HandleTestProcessing. PhaseDetectRunning is not changed here.
        /// </summary>
        private void TSController_OnRunningStateChanged(object sender, EventArgs data)
        {
            Utils.Host.TriggerEvent(EventTypes.LiveViewStreamStateUpdate, null);
            _lvPhaseDetectCapture?.Stop();
            _lvPhaseDetectCapture = null;
            _lvPhaseDetectCapture_SessionID = null;
        }

        /// <summary>
        /// A null update raises no event.
        /// </summary>
        private void TSController_OnAdjustmentInfoUpdate(object sender, CameraTestController.AdjustmentInfo data)
        {
            if (data != null)
            {
                Utils.Host.TriggerEvent(EventTypes.ZoomStateChange, data.Zoom);
            }
            return;
        }

        private void ResetDisplayResults()
        {
            Utils.Host.TriggerEvent(EventTypes.FocusChartUpdate, null);
        }

        /// <summary>
        /// Only measurements in the Good state are added to the chart, under the current
        /// _chartMode. Any non-null result still refreshes the focus chart, and DataUpdate is
        /// raised even when data is null.
        /// </summary>
        private void TSController_OnAdjustmentResult(object sender, TSController.AdjustmentResult data)
        {
            if (data != null)
            {
                if (data.Measurement.State == TSController.Measurement.States.Good)
                {
                    double val = data.Measurement.Value;
                    _chart.AddValue(val, _chartMode);
                }

                ResetDisplayResults();
            }
            Utils.Host.TriggerEvent(EventTypes.DataUpdate, null);
        }

        private void TSController_OnFrameCaptured(object sender, TSController.PhaseDetectFrameArgs data)
        {
            Utils.Host.TriggerEvent(EventTypes.ECRUpdate, null);
        }

        /// <summary>
        /// Builds two 640-based display images from a full capture: a resized whole frame and an
        /// unscaled centre crop. The crop has the same pixel size as the resized image. For
        /// example, with a 6000×4000 source resized to 640×400, the crop rectangle starts at (2680,
        /// 1800) and is 640×400. Both get a crosshair. The host is notified even when no image
        /// arrived.
        /// </summary>
        private void TSController_OnImageCaptureCompleted(object sender, TSController.CapturedImageEventArgs data)
        {
            if (data?.Image != null)
            {
                var imageSize = 640;

                _logger.Info($"Resizing captured image to {imageSize}.");

                // Create resized image
                var imgResized = data.Image.Resize(imageSize);

                // Create ROI
                var rect = new RectangleF(
                    (data.Image.Width - imgResized.Width) / 2,
                    (data.Image.Height - imgResized.Height) / 2,
                    imgResized.Width,
                    imgResized.Height
                );
                // Uses the resized image's pixel format, so both stored images share a format.
                var imgROI = data.Image.Crop(imgResized.PixelFormat, rect);

                // Draw crosshair on both images
                using (var imgToolbox_Resized = new ImageToolbox(imgResized, true))
                {
                    TargetDisplayImageProcess(imgToolbox_Resized);
                }

                using (var imgToolbox_ROI = new ImageToolbox(imgROI, true))
                {
                    TargetDisplayImageProcess(imgToolbox_ROI);
                }

                // Store images
                _capturedImage_Resized?.Dispose();
                // Each previous image is disposed before its field is replaced, so only the latest
                // pair is held.
                _capturedImage_Resized = imgResized;
                _capturedImage_ROI?.Dispose();
                _capturedImage_ROI = imgROI;
            }

            Utils.Host.TriggerEvent(EventTypes.CapturedImageUpdate, null);
        }

        /// <summary>
        /// Null args are ignored.
        /// </summary>
        private void TSController_OnLiveViewFrame(object sender, TSController.LiveViewFrameArgs data)
        {
            if (data == null)
            {
                return;
            }

            // Runs for every frame while a session exists. If the frame has no image, AddFrame
            // receives null.
            _lvPhaseDetectCapture?.AddFrame(data.Image?.Encode(CapturedImage.ImageFormats.Jpeg));

            // Frames without an image keep the flag set, so the state update waits for a real
            // frame.
            if (_lvPhaseDetectCaptureSessionStarting)
            {
                if (data.Image != null)
                {
                    _lvPhaseDetectCaptureSessionStarting = false;
                    Utils.Host.TriggerEvent(EventTypes.LiveViewStreamStateUpdate, null);
                }
            }

            // Both values are required. The distance is sent in units of 1/1000 of DistanceMM, so
            // 1500 becomes 1.5.
            if (data.DistanceMM.HasValue && data.FocusPosition.HasValue)
            {
                Utils.Host.TriggerEvent(EventTypes.EVFDistanceUpdate, new EVFDistanceData() { Distance = data.DistanceMM.Value / 1000d, Position = data.FocusPosition.Value });
            }
        }

        #endregion Events / Callbacks

        #region Public Methods

        /// <summary>
        /// Draws a red-and-black crosshair at the image centre, with arms reaching 100 px each way,
        /// so each line is 200 px long.
        /// </summary>
        private void TargetDisplayImageProcess(ImageToolbox toolbox)
        {
            int centreX = toolbox.Width / 2;
            int centreY = toolbox.Height / 2;

            toolbox.DrawLine(NORVOLIO.Drawing.Color.Red, 5f, new PointF(centreX, centreY - 100), new PointF(centreX, centreY + 100));
            toolbox.DrawLine(NORVOLIO.Drawing.Color.Red, 5f, new PointF(centreX - 100, centreY), new PointF(centreX + 100, centreY));
            // The thin black lines are drawn after the 5 px red ones, so they sit on top.
            // Reversing the order would hide them.
            toolbox.DrawLine(NORVOLIO.Drawing.Color.Black, 1f, new PointF(centreX, centreY - 100), new PointF(centreX, centreY + 100));
            toolbox.DrawLine(NORVOLIO.Drawing.Color.Black, 1f, new PointF(centreX - 100, centreY), new PointF(centreX + 100, centreY));
        }

        /// <summary>
        /// Reads the field once into a local. A null image is passed on to Utils.ImageToDataURI as
        /// is.
        /// </summary>
        public string Method_GetChartImage_Resized()
        {
            var imgResized = this._capturedImage_Resized;
            return Utils.ImageToDataURI(imgResized, CapturedImage.ImageFormats.Jpeg, null);
        }

        public string Method_GetChartImage_ROI()
        {
            var imgROI = this._capturedImage_ROI;
            return Utils.ImageToDataURI(imgROI, CapturedImage.ImageFormats.Jpeg, null);
        }

        /// <summary>
        /// Builds the JSON status from the controller's current step. There is one entry per check,
        /// in the fixed order Camera through Alignment, each tagged with its CheckIds value, plus
        /// an overall type and summary taken from the set of distinct levels.
        /// </summary>
        private JsonStatus Method_GetStatus()
        {
            TSController.StepInfo step = _Controller.GetCurrentStep();

            var checks = new List<(CheckIds id, CheckResult result)>()
            {
                (CheckIds.Camera, step.Camera.ToResult()),
                (CheckIds.Lens, step.Lens.ToResult()),
                (CheckIds.LiveView, step.LiveView.ToResult()),
                (CheckIds.Distance, step.Distance.ToResult()),
                (CheckIds.Zoom, step.Zoom.ToResult()),
                (CheckIds.Focus, step.Focus.ToResult()),
                (CheckIds.Exposure, step.Exposure.ToResult()),
                (CheckIds.Alignment, step.Alignment.ToResult()),
            };

            List<CheckResult> results = checks.Select(x => x.result).ToList();
            var entries = new List<JsonCheck>();

            foreach (var (id, result) in checks)
            {
                entries.Add(new JsonCheck()
                {
                    State = ToJsonState(result.Level),
                    Title = result.Title,
                    Info = result.Info,
                    HelpId = result.HelpId,
                    Check = id
                });
            }

            var status = new JsonStatus() { Results = entries.ToArray() };

            // Get the overall status:
            IEnumerable<CheckLevels> levels = results.Select(x => x.Level).Distinct();

            // Checked in priority order. "Scan start" applies only when every check is Pending.
            // Otherwise any Fail wins, then Warning, then Info, then Pending. For example, {Pass,
            // Warning} gives warning, and {Pending, Pass} gives inProcess. Sets holding only Pass
            // and NotChecked fall through to passed.
            if (levels.Contains(CheckLevels.Pending) && levels.Count() == 1)
            {
                status.Type = JsonIssueLevels.info;
                status.Summary = UIMsgStrings.TS_ScanStart;
            }
            else if (levels.Contains(CheckLevels.Fail))
            {
                status.Type = JsonIssueLevels.error;
                status.Summary = UIMsgStrings.TS_ResultFail;
            }
            else if (levels.Contains(CheckLevels.Warning))
            {
                status.Type = JsonIssueLevels.warning;
                status.Summary = UIMsgStrings.TS_ResultWarning;
            }
            else if (levels.Contains(CheckLevels.Info))
            {
                status.Type = JsonIssueLevels.info;
                status.Summary = UIMsgStrings.TS_ResultInfo;
            }
            else if (levels.Contains(CheckLevels.Pending))
            {
                status.Type = JsonIssueLevels.inProcess;
                status.Summary = UIMsgStrings.TS_ScanCalculating;
            }
            else
            {
                status.Type = JsonIssueLevels.passed;
                status.Summary = UIMsgStrings.TS_ResultPass;
            }

            return status;
        }

        /// <summary>
        /// One-to-one mapping between the enums. Any value outside the listed cases maps to None.
        /// </summary>
        private JsonCheckStates ToJsonState(CheckLevels level)
        {
            switch (level)
            {
                case CheckLevels.NotChecked:
                    return JsonCheckStates.None;
                case CheckLevels.Fail:
                    return JsonCheckStates.Fail;
                case CheckLevels.Warning:
                    return JsonCheckStates.Warning;
                case CheckLevels.Info:
                    return JsonCheckStates.Info;
                case CheckLevels.Pending:
                    return JsonCheckStates.Pending;
                case CheckLevels.Pass:
                    return JsonCheckStates.Pass;
                default:
                    return JsonCheckStates.None;
            }
        }

        /// <summary>
        /// Normalises the value with DistanceUnits, then formats it in imperial or metric depending
        /// on the current AppSettings.
        /// </summary>
        private string FormatDistance(double value)
        {
            double distance = DistanceUnits.Normalise(value);
            var formatter = new DistanceFormatter(AppSettings.Current.UseImperialUnits ? DistanceFormatter.Units.Imperial : DistanceFormatter.Units.Metric);
            return formatter.Format(distance);
        }

        /// <summary>
        /// Also refreshes the display, so the host redraws the emptied chart.
        /// </summary>
        private void ClearChart()
        {
            _logger.Info("Clearing chart");
            _chart.Clear();
            ResetDisplayResults();
        }

        /// <summary>
        /// FocusCheck gets its own series. Every other mode, coarse search included, is charted as
        /// coarse search.
        /// </summary>
        private void StartSearch(TSOptions.SearchModes mode, TSOptions.SearchRanges range)
        {
            if (mode == TSOptions.SearchModes.FocusCheck)
            {
                _chartMode = CHARTMODE_LVAF_FOCUSCHECK;
            }
            else
            {
                _chartMode = CHARTMODE_LVAF_COARSESEARCH;
            }

            _Controller.StartSearch(mode, range);
        }

        private void StartFineSearch()
        {
            _chartMode = CHARTMODE_LVAF_FINESEARCH;
            _Controller.StartFineSearch();
        }

        private void StartFineTune()
        {
            _chartMode = CHARTMODE_LVAF_FINETUNE;
            _Controller.StartFineTune();
        }

        private void StartPhaseDetect()
        {
            _chartMode = CHARTMODE_PD;
            _Controller.StartPhaseDetect();
        }

        private bool GetPhaseDetectRunning()
        {
            return PhaseDetectRunning;
        }

        /// <summary>
        /// Returns a bit set matching the PhaseDetectReadings enum: 1 for phase detect, 2 for HDR,
        /// 4 for LV final measurement. For example, HDR plus phase detect gives 0b011 = 3. It is 0
        /// when there is no camera or when the AF type setting is PhaseDetect_LiveViewAF, since
        /// every test is gated on !show_historical.
        /// </summary>
        private int GetPhaseDetectReadingsPerSecond()
        {
            if (Camera == null)
            {
                return 0;
            }

            var readings = 0;
            var show_historical = Camera.AFTypeSetting == TSOptions.AFOptions.PhaseDetect_LiveViewAF;

            if (!show_historical && Camera.IsHDREnabled())                  { readings |= 0b010; }
            if (!show_historical && Camera.IsPhaseDetectAF)                 { readings |= 0b001; }
            if (!show_historical && Camera.IsLVFinalMeasurementEnabled())   { readings |= 0b100; }

            return readings;
        }

        /// <summary>
        /// Returns the value read back from the controller after setting it, so the caller sees the
        /// state the controller actually accepted.
        /// </summary>
        private bool SetPhaseDetectCapture(bool enabled)
        {
            _Controller.PhaseDetectCaptureEnabled = enabled;
            return _Controller.PhaseDetectCaptureEnabled;
        }

        private bool GetPhaseDetectCapture()
        {
            return _Controller.PhaseDetectCaptureEnabled;
        }

        private bool GetZoom()
        {
            return _Controller.IsZoomed();
        }

        /// <summary>
        /// Returns the requested value rather than reading it back. Enabling marks ZoomApplied and
        /// reapplies the ZoomMemory entry for this camera. Disabling leaves ZoomApplied unchanged.
        /// </summary>
        private bool SetZoom(bool enabled)
        {
            // Brings the controller's camera up to date before zooming.
            _Controller.Camera = Camera;
            _logger.Info($"Setting zoom to {enabled}");
            _Controller.SetZoom(enabled);

            if (enabled)
            {
                ZoomApplied = true;
                ZoomMemory.Apply(ZoomMemory.GetCameraKey(Camera));
            }

            return enabled;
        }

        /// <summary>
        /// Static setter that only ever sets the flag to true and returns true. ResetState is the
        /// only member that clears it.
        /// </summary>
        public static bool SetPhaseDetectRunning()
        {
            bool running = true;
            PhaseDetectRunning = running;
            return running;
        }

        /// <summary>
        /// Clears the shared flags and ZoomMemory. _referenceDistance is kept.
        /// </summary>
        public static void ResetState()
        {
            PhaseDetectRunning = false;
            ZoomApplied = false;
            ZoomMemory.Reset();
        }

        /// <summary>
        /// Returns null until a reference distance has been stored. Otherwise the match is strict
        /// within 3: with a reference of 1000, 1002.5 matches and 1003 does not.
        /// </summary>
        public static bool? IsAtReferenceDistance(double distance)
        {
            if (!_referenceDistance.HasValue)
            {
                return null;
            }

            return Math.Abs(distance - _referenceDistance.Value) < 3d;
        }

        /// <summary>
        /// Renders the chart onto a fresh 350×150 image. Draw takes it by ref, so the null check
        /// covers the case where it comes back null.
        /// </summary>
        private string Method_GetChartImage()
        {
            var image = new CapturedImage(350, 150);
            _chart.Draw(ref image);

            if (image == null)
            {
                return null;
            }

            return Utils.ImageToDataURI(image, CapturedImage.ImageFormats.Png, null);
        }

        private int? GetPhaseDetectCaptureSession()
        {
            return _lvPhaseDetectCapture_SessionID;
        }

        /// <summary>
        /// Binds the host's current camera, clears old data and images, then sets the starting
        /// chart series from the AF type. Unknown AF types are logged and charted as phase detect.
        /// A capture session opens only if the controller reports that phase-detect capture
        /// started.
        /// </summary>
        protected override void HandleTestProcessing()
        {
            _Controller.Camera = Utils.Host.CurrentCamera;
            ResetController();
            ResetDisplayResults();
            Utils.Host.TriggerEvent(EventTypes.ECRUpdate, null);

            AFTypes af = _Controller.GetAFType();

            switch (af)
            {
                case AFTypes.PhaseDetect:
                {
                    _chartMode = CHARTMODE_PD;
                    break;
                }
                case AFTypes.LiveViewAF:
                {
                    _chartMode = CHARTMODE_LVAF_FINETUNE;
                    break;
                }
                default:
                {
                    _logger.Error("Unhandled initial AF type: " + af.ToString());
                    _chartMode = CHARTMODE_PD;
                    break;
                }
            }

            if (_Controller.StartPhaseDetectCapture())
            {
                _lvPhaseDetectCapture = new LVLiveViewStreamCapture();
                // Session state is set in this order so the first live-view frame can finish the
                // start-up handshake in TSController_OnLiveViewFrame.
                _lvPhaseDetectCapture_SessionID = _lvPhaseDetectCapture.Start(0);
                _lvPhaseDetectCaptureSessionStarting = true;
                PhaseDetectRunning = true;
            }
        }

        /// <summary>
        /// Stores the controller's subject distance as the shared reference and records it in
        /// ZoomMemory under this camera's key. It is also called after the stops in
        /// OnCameraDisconnected and ConfirmStopTest.
        /// </summary>
        protected override void PreContollerStart()
        {
            _referenceDistance = _Controller.SubjectDistance;
            ZoomMemory.Store(ZoomMemory.GetCameraKey(Camera), _referenceDistance);
        }

        /// <summary>
        /// Always throws. This matches SupportsFileMode being false.
        /// </summary>
        protected override void PreLiveViewStart()
        {
            throw new NotSupportedException("File mode is not supported for this test");
        }

        /// <summary>
        /// Clears the chart and the controller data, then disposes and nulls both display images,
        /// so the image getters pass null afterwards.
        /// </summary>
        internal override void ResetController()
        {
            _logger.Info("Clearing controller data");

            _chart.Clear();

            // Clear main data
            _Controller.ClearData();

            // Clear images
            _capturedImage_Resized?.Dispose();
            _capturedImage_Resized = null;

            _capturedImage_ROI?.Dispose();
            _capturedImage_ROI = null;
        }

        /// <summary>
        /// Does nothing unless the controller exists and is running. The capture runs on the thread
        /// pool, so the API action returns without waiting for it.
        /// </summary>
        private void BackgroundCaptureLVSingleShot()
        {
            if (_Controller?.IsRunning ?? false)
            {
                Task.Run(CaptureSingleShot);
            }
        }

        private void CaptureSingleShot()
        {
            _Controller.CaptureImage();
        }

        #endregion Public Methods

        #region Protected Methods (API)

        /// <summary>
        /// There is no report. The result-list members below either return null or throw
        /// NotSupportedException, so callers must not rely on them here.
        /// </summary>
        protected override TestReport GetReport()
        {
            return null;
        }

        protected override TestReport GetReportPreview()
        {
            return null;
        }

        protected override int[] AvailableChartTypes
        {
            get { throw new NotSupportedException(); }
        }

        protected override JsonTestResult[] AvailableResultTypes
        {
            get { throw new NotSupportedException(); }
        }

        protected override TestResultEntry GetTestResultEntry(int index)
        {
            throw new NotSupportedException();
        }

        protected override CapturedImage GetTestResultEntryPreviewImage(int index)
        {
            throw new NotSupportedException();
        }

        protected override BaseRes GetTestResultEntryInfo()
        {
            return null;
        }

        protected override QuickCaptureState.CaptureModes? QuickCaptureMode => QuickCaptureState.CaptureModes.Liveview;

        /// <summary>
        /// A null model is unsupported. Otherwise the result depends on live-view AF support.
        /// </summary>
        public static bool IsSupported(CameraModel model)
        {
            if (model == null)
            {
                return false;
            }

            return model.HasLiveViewAF();
        }

        protected override bool ShowsResultsList => false;

        protected override bool RequiresCamera => true;

        protected override bool SupportsFileMode => false;

        protected override bool SupportsReport
        {
            get { throw new NotSupportedException(); }
        }

        protected override CameraRequirement? GetCameraRequirement(CameraModel model)
        {
            return null;
        }

        protected override void ProcessFileImage(object image, int index, bool isLast)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Leading slashes are stripped, so "/allow_change" and "allow_change" are handled alike.
        /// Other links are only logged. The stop runs on a background task so this handler does not
        /// block.
        /// </summary>
        internal void HandleLinkClick(string link)
        {
            _logger.Info("TS got link click: " + link);
            link = link.TrimStart('/');

            if (link == "allow_change")
            {
                if (_Controller.IsRunning)
                {
                    _logger.Success("Stopping test to allow change of camera settings...");
                    Task.Run(ConfirmStopTest);
                    return;
                }

                _logger.Warning("Ignoring allow_change request as test is not running");
            }
        }

        /// <summary>
        /// Stops a running test and stores the reference distance. The controller data and images
        /// are cleared whether or not the test was running.
        /// </summary>
        public override void OnCameraDisconnected()
        {
            if (_Controller.IsRunning)
            {
                _logger.Info("Stopping Target Setup as the camera has disconnected");
                _Controller.StopTest();
                PreContollerStart();
            }

            _logger.Info("Resetting TS controller as camera is disconnected");
            ResetController();
        }

        /// <summary>
        /// Requests a stop, then waits with a limit of 15000 for the controller to finish. On
        /// timeout it shows an error and returns before the completion dialog and the live-view
        /// update.
        /// </summary>
        void ConfirmStopTest()
        {
            // Request Test to stop:
            _Controller.StopTest();
            PreContollerStart();

            if (!_Controller.WaitForStop(15000))
            {
                _logger.Error("Timeout waiting for test to complete");

                Utils.Host.ShowError(UIMsgStrings.TS_Timeout, Strings.BTN_TEXT_OK);

                return;
            }

            // The controller has finished, display the results:
            Camera.SetBusy(true, false);
            // The camera is marked busy only while the modal completion dialog is shown.
            Utils.Host.ShowDialog(Strings.DIALOG_TITLE_TEST_COMPLETE, Strings.TEST_COMPLETE_PLEASE_REVIEW_RESULTS, JsonIssueLevels.info, new DialogButton[] { new DialogButton(Strings.BTN_TEXT_CONTINUE, ButtonMeanings.OK, ButtonStyles.Primary) }, false);
            Camera.SetBusy(false, false);

            UpdateLiveViewState();
        }

        #endregion Protected Methods (API)

        #region Nested Types

        /// <summary>
        /// Serialised shape of the Status data. The member names in the attributes are the JSON
        /// keys.
        /// </summary>
        [ApiType]
        private class JsonStatus
        {
            [JsonMember("type", false)]
            public JsonIssueLevels Type;

            [JsonMember("summary", false)]
            public string Summary;

            [JsonMember("results", false)]
            public JsonCheck[] Results;
        }

        [ApiType]
        private class JsonCheck
        {
            [JsonMember("state", false)]
            public JsonCheckStates State;

            [JsonMember("title", false)]
            public string Title;

            [JsonMember("info", false)]
            public string Info;

            [JsonMember("helpId", false)]
            public int? HelpId;

            [JsonMember("check", false)]
            public CheckIds Check;
        }

        /// <summary>
        /// Identifies each entry of JsonStatus.Results. Method_GetStatus lists them in this numeric
        /// order.
        /// </summary>
        [ApiEnum]
        private enum CheckIds
        {
            None = 0,
            Camera = 1,
            Lens = 2,
            LiveView = 3,
            Distance = 4,
            Zoom = 5,
            Focus = 6,
            Exposure = 7,
            Alignment = 8,
        }

        [ApiEnum]
        private enum JsonCheckStates
        {
            None = 0,
            Fail = 1,
            Warning = 2,
            Info = 3,
            Pending = 4,
            Pass = 5,
        }

        /// <summary>
        /// Numeric ids under which the host reads or writes the values registered in _dataMap.
        /// </summary>
        [ApiEnum(Scope = "TS")]
        public enum Data
        {
            None = 0,
            LiveViewSession = 1,
            Status = 2,
            ChartImage = 3,
            Zoom = 4,
            PhaseDetectReadings = 5,
            PhaseDetectCapture = 6,
            CapturedImageResized = 7,
            CapturedImageROI = 8,
            PhaseDetectRunning = 9,
        }

        /// <summary>
        /// Bit values that GetPhaseDetectReadingsPerSecond combines, so readings can be added
        /// together.
        /// </summary>
        [ApiEnum]
        private enum PhaseDetectReadings
        {
            None = 0,
            PhaseDetect = 1,
            HDR = 2,
            LVFinalMeasurement = 4,
        }

        /// <summary>
        /// Numeric ids of the host actions bound in _actionMap. None has no binding.
        /// </summary>
        [ApiEnum(Scope = "TS")]
        private enum Actions
        {
            None = 0,
            CaptureImage = 1,
            FocusCheck_Near = 2,
            FocusCheck_Medium = 3,
            FocusCheck_Far = 4,
            CoarseSearch_Near = 5,
            CoarseSearch_Medium = 6,
            CoarseSearch_Far = 7,
            FineSearch = 8,
            FineTune = 9,
            PhaseDetect = 10,
            ClearChart = 11,
            FormatDistance = 12,
        }

        #endregion Nested Types
    }
}
