/*
 * Runs a lens stabilisation (VR) test. It measures exposure on the live camera, turns the measured
 * EV and the camera's metering curves into a list of hold-time shots, checks several conditions
 * before shooting, and builds the tiles that show settings and results. The MeasureEV element
 * starts MeasureEV on a background task. On success that method stores the EV, the curve
 * coefficients and the locked bias in fields, then UpdateShotsToTake passes them to an
 * ExposurePlanner and writes the planned shots into the session settings. Every UI control change
 * reruns that planning. Two static accessor tables bind the setting and element indices to the
 * current session's TestSettingsVR so the shared test framework can read and write them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;

namespace NORVOLIO.FoCal.Core.X
{
    /// <summary>
    /// The "VR" key here matches TileType and the TileGroup and TileKeys keys used by the nested
    /// tile classes and enums below.
    /// </summary>
    [GeneratesTiles("VR")]
    internal class StabilisationTest : GenericTest
    {
        private const string TileType = "VR";

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Coefficients of the camera's open-ended metering curve, copied only after a successful
        /// measurement; UpdateShotsToTake hands them to the planner to derive shutter speeds.
        /// </summary>
        private IEnumerable<double> MeasuredEV_Coeffs_OpenEnded;
        /// <summary>
        /// Coefficients of the locked metering curve, copied with the open-ended ones; the planner
        /// derives the hold times from these.
        /// </summary>
        private IEnumerable<double> MeasuredEV_Coeffs_Locked;
        /// <summary>
        /// Locked bias values read from the camera after a successful measurement; the planner
        /// derives the aperture range from these.
        /// </summary>
        private IEnumerable<int> MeasuredEV_LockedBias;
        /// <summary>
        /// Backing value for MeasuredEV. It stays null until a measurement succeeds and returns to
        /// null after ResetMeasuredEV, and while it is null UpdateShotsToTake only logs and
        /// returns.
        /// </summary>
        private double? measuredEV;

        #region Reporting

        /// <summary>
        /// Reports from this test are filed under both the fully automatic type and the VR-specific
        /// type.
        /// </summary>
        protected override TestReport.TestTypes[] BaseReportTypes => new TestReport.TestTypes[] { TestReport.TestTypes.FullyAuto, TestReport.TestTypes.VRTest };
        /// <summary>
        /// These casts use "as", so each yields null when the base field holds a different type;
        /// most callers below use the result without a null check, so they assume a VR test, shot
        /// and session.
        /// </summary>
        private VRTest TypeSpecificTest => m_Test as VRTest;
        private CameraShotVR TypeSpecificShot => m_Shot as CameraShotVR;
        private VRTestSession TypeSpecificSession => m_Session as VRTestSession;

        #endregion Reporting

        #region Initialisation

        /// <summary>
        /// The base receives the static accessor tables shared by every instance, and the Register
        /// calls then key them by the index enums. Static initialisers run before any constructor,
        /// so declaring the tables further down the file is fine. A new session is created only
        /// when createSession is true; otherwise the session must be supplied some other way before
        /// the settings accessors are used.
        /// </summary>
        public StabilisationTest(int index, bool createSession) : base(TestKinds.Stabilisation, index, SettingAccessors, ElementAccessors)
        {
            RegisterSettings<SettingIndices>(SettingAccessors);
            RegisterElements<ElementIndices>(ElementAccessors);
            if (createSession)
            {
                SetSession(new VRTestSession(m_Camera));
            }
        }

        protected override TestResultGroup CreateSettingsGroup()
        {
            // The group keeps a reference to the live settings object and reads its values only
            // when its fields are added.
            return new SettingsGroup(TypeSpecificSession.Settings);
        }

        protected override TestResultGroup CreateResultGroup()
        {
            // RefreshResults runs before the scene results are read, so the group reflects
            // whatever that call leaves on the test.
            RefreshResults();
            return new SceneResultsGroup(VRTest.GetSceneResults(TypeSpecificTest));
        }

        protected override Dictionary<int, ResultValue> GetResultValues()
        {
            // Returns null when there is no VR test or it has no results yet, so callers must
            // handle a missing dictionary and not just missing entries.
            if (!(TypeSpecificTest?.HasResults ?? false))
            {
                return null;
            }

            VRTest.SceneResults results = VRTest.GetSceneResults(TypeSpecificTest);
            // Keys 1 to 11 follow a fixed order in which TvRange is 3 and Stops is 5. Metric12 to
            // Metric16 and Summary are not exported here, and these keys are independent of the
            // ResultFields numbering used for tiles.
            return new Dictionary<int, ResultValue>
            {
                { 1, results?.Metric1.Describe() },
                { 2, results?.Metric2.Describe() },
                { 3, results?.TvRange.Describe() },
                { 4, results?.Metric4.Describe() },
                { 5, results?.Stops.Describe() },
                { 6, results?.Metric6.Describe() },
                { 7, results?.Metric7.Describe() },
                { 8, results?.Metric8.Describe() },
                { 9, results?.Metric9.Describe() },
                { 10, results?.Metric10.Describe() },
                { 11, results?.Metric11.Describe() }
            };
        }

        internal static ITestElementAccessor[] ElementAccessors => elementAccessors;

        /// <summary>
        /// Starts the measurement on the thread pool and returns true at once, so true means only
        /// that measuring began. The outcome reaches the user through dialogs, events and
        /// MeasuredEV.
        /// </summary>
        private bool PopulateDefaultVRParameters()
        {
            Task.Run(MeasureEV);
            return true;
        }

        #endregion Initialisation

        #region Camera Interface

        /// <summary>
        /// Builds the shot bracket from the last measurement. Shutter speeds come from the
        /// open-ended curve, apertures from the locked bias and hold times from the locked curve,
        /// each within the session's min/max settings. A shot is then planned for each hold time.
        /// Shots that fail to plan are dropped, and the remaining list is thinned by the iteration
        /// preset before it is stored.
        /// </summary>
        private void UpdateShotsToTake()
        {
            if (!MeasuredEV.HasValue)
            {
                Logger.Warning("Can't update shots to take as there is no measured EV");
                return;
            }

            var planner = new ExposurePlanner();
            var testSettings = TypeSpecificSession.Settings;
            var shutterSpeeds = planner.GetShutterSpeeds(MeasuredEV_Coeffs_OpenEnded, testSettings.ShutterSpeedMin, testSettings.ShutterSpeedMax);
            // A stored aperture limit of 0 means "use the lens default aperture";
            // GetApertureValues puts 0 at the front of the choices to allow this.
            int minAperture = testSettings.ApertureMin == 0 ? ConfigurationManager.Instance.CurrentCamera.Lens.DefaultAperture : testSettings.ApertureMin;
            int maxAperture = testSettings.ApertureMax == 0 ? ConfigurationManager.Instance.CurrentCamera.Lens.DefaultAperture : testSettings.ApertureMax;
            var surroundRange = planner.GetApertures(MeasuredEV_LockedBias, minAperture, maxAperture);
            var holdValues = planner.GetHoldTimes(MeasuredEV_Coeffs_Locked, TypeSpecificSession.Settings.HoldTimeMin, TypeSpecificSession.Settings.HoldTimeMax);

            var shootItems = new List<ExposurePlanner.ShotItem>();
            foreach (double holdTime in holdValues)
            {
                // Only hold times whose plan returns EvResult.Ok produce a shot, so the bracket
                // can hold fewer items than there are hold values.
                if (planner.PlanShot(MeasuredEV.Value, 1, 2, holdTime, shutterSpeeds, surroundRange, out var item) == EvResult.Ok)
                {
                    shootItems.Add(item);
                }
            }

            if (shootItems.Any())
            {
                // The preset acts as a stride. Values outside 1 to 3 fall back to 1, which keeps
                // every planned shot in planner order without sorting.
                int results = TypeSpecificSession.Settings.IterationPreset;
                if (results < 1 || results > 3)
                {
                    results = 1;
                }

                if (results != 1)
                {
                    // With a stride of 2 or 3 the shots are sorted by hold time and every Nth one
                    // is kept, starting with the shortest. For example, 8 shots with stride 3 keep
                    // indices 0, 3 and 6.
                    var inOrder = shootItems.OrderBy(x => x.HoldingTime).ToArray();
                    var list = new List<ExposurePlanner.ShotItem>();
                    for (int i = 0; i < inOrder.Length; i += results)
                    {
                        list.Add(inOrder[i]);
                    }

                    // The longest hold time is always kept. In the 8-shot example index 7 is
                    // appended, giving 4 shots; with 7 shots, index 6 was already picked and
                    // nothing is added.
                    if (!list.Contains(inOrder.Last()))
                    {
                        list.Add(inOrder.Last());
                    }

                    shootItems = list;
                }

                // The bracket is replaced only when at least one shot planned; if none did, the
                // previous bracket stays in the settings.
                TypeSpecificSession.Settings.ShotsToTakeBracket = shootItems;
            }

            // Raised even when the bracket did not change, so the UI rereads the derived settings
            // such as ShotsToTake after every planning pass.
            ConfigurationManager.Instance.RaiseEvent(EventTypes.SettingsUpdated, null);
        }

        protected override void OnUIControlUpdated(int _, int? __, object sender, object ___)
        {
            // Every control change replans, whichever control it was; before a measurement exists
            // this only logs a warning.
            UpdateShotsToTake();
        }

        /// <summary>
        /// Exposes the bracket as formatted hold times in bracket order, or null when no bracket
        /// has been set.
        /// </summary>
        private string[] ShotsToTake => TypeSpecificSession.Settings.ShotsToTakeBracket?.Select(x => HoldTimeFormat.Default.Format(x.HoldingTime)).ToArray();

        private double? MeasuredEV
        {
            get => measuredEV;
            set => measuredEV = value;
        }

        public void ResetMeasuredEV()
        {
            Logger.Info("Resetting Measured EV");
            // Only the EV is cleared; the curve coefficient and bias fields keep their old values,
            // but UpdateShotsToTake ignores them until a new measurement sets the EV again.
            MeasuredEV = default;
        }

        #endregion Camera Interface

        #region Test Data

        /// <summary>
        /// Wraps a settings getter and setter so they act on the owning instance's current session
        /// settings at call time rather than at creation time. This lets one static table serve
        /// every instance. The setter returns the value it wrote, and these entries are tagged only
        /// for the test configuration design mode.
        /// </summary>
        private static ISettingsAccessor CreateSettingAccessor<T>(SettingIndices index, Func<TestSettingsVR, T> getter, Action<TestSettingsVR, T> setter)
        {
            return SettingAccessor<StabilisationTest, T>.Create<SettingIndices>(
                index,
                owner => () => getter(owner.TypeSpecificSession.Settings),
                owner => value =>
                {
                    setter(owner.TypeSpecificSession.Settings, value);
                    return value;
                },
                new HashSet<IntellisenseDesignMode> { IntellisenseDesignMode.TestConfig });
        }

        internal static ISettingsAccessor[] SettingAccessors => settingAccessors;

        private OptionItem[] GetFocusOptionItems()
        {
            // Option values 0, 1 and 2 are listed in the order None, FirstShotOfGroup, EveryShot.
            return new OptionItem[]
            {
                new OptionItem(0, TestSettingsVR.Describe(TestSettingsVR.FocusOptions.None)),
                new OptionItem(1, TestSettingsVR.Describe(TestSettingsVR.FocusOptions.FirstShotOfGroup)),
                new OptionItem(2, TestSettingsVR.Describe(TestSettingsVR.FocusOptions.EveryShot))
            };
        }

        private int[] GetApertureValues()
        {
            // A leading 0 is added ahead of the available apertures. For example, available values
            // [a, b] become [0, a, b], where 0 selects the lens default in UpdateShotsToTake.
            int[] apertures = GetAvailableApertures(false);
            var list = new List<int> { 0 };
            list.AddRange(apertures);
            return list.ToArray();
        }

        private int? GetLensApertureLimit()
        {
            // Null when there is no current camera or it reports no lens.
            return ConfigurationManager.Instance.CurrentCamera?.Lens?.DefaultAperture;
        }

        protected override object CreateResultTiles(TestResultRecord record)
        {
            // Records of other types produce no tiles. For VR records, hold type and VR state are
            // looked up on the test for that record and described as text.
            if (record is VRResultRecord vrRecord)
            {
                var result = CreateTileGroup<ResultTiles>(vrRecord);

                string holdType = VRTest.DescribeHoldType(TypeSpecificTest.GetHoldType(vrRecord));
                result.HoldType = new TileData(holdType, Strings.VRTest_HoldType);
                string vrState = VRTest.DescribeState(TypeSpecificTest.GetState(vrRecord));
                result.VRState = new TileData(vrState, Strings.VRTest_VRState);

                return result;
            }
            return null;
        }

        #endregion Test Data

        #region Shooting Control

        protected override void ResetTestState()
        {
            // Only the reference focus is cleared between runs; MeasuredEV and the planned bracket
            // carry over.
            ReferenceFocus.Reset();
        }

        // This will do the actual shooting sequence
        protected override void StartTest()
        {
            // The hotkey prompt comes first and never stops the test. Accepting turns the setting
            // on and saves it at once; dismissing just continues to the checks below.
            if (!GeneralSettings.Instance.CameraHotkeyEnabled)
            {
                var response = ConfigurationManager.Instance.DisplayMessagebox(
                    Strings.CameraHotkeyHint,
                    Strings.CameraHotkeyHint_Title,
                    ContentDialogState.Normal,
                    new ButtonSpec[] { new ButtonSpec(Strings.CameraHotkeyHint_Enable, ButtonMeanings.Yes, ButtonStyles.Primary), new ButtonSpec(Strings.CameraHotkeyHint_Dismiss, ButtonMeanings.No, ButtonStyles.Secondary) },
                    false);

                if (response.Button == ButtonMeanings.Yes)
                {
                    Logger.Info("Enabling Camera Hotkey in setttings");
                    GeneralSettings.Instance.CameraHotkeyEnabled = true;
                    GeneralSettings.Instance.Save();
                }
            }

            TestSettingsVR settings = TypeSpecificSession.Settings;
            // A null or empty bracket stops the test. When the bracket is null, ?.Any() gives
            // null, the negation stays null and ?? true turns that into a stop; when it is empty,
            // Any() is false and the negation is true.
            if (!settings.ShotsToTakeBracket?.Any() ?? true)
            {
                ConfigurationManager.Instance.DisplayError(Strings.VRTest_NoShotsToTake, Strings.VRTest_NoShotsToTake_Title);
                return;
            }

            bool noLensCommunication = ConfigurationManager.Instance.CurrentCamera.LensCommunicationMode == CameraDefinitions.LensCommunicationModes.NoCommunication;
            bool noFocus = settings.FocusOption == TestSettingsVR.FocusOptions.None;
            // When the focus position cannot be known, the user must confirm before shooting. If
            // both conditions hold, the message gives the missing lens communication as the
            // reason.
            if (noLensCommunication || noFocus)
            {
                string reason = noLensCommunication ? Strings.TestSettingsVR_msg_unknown_focus_nolensinfo : Strings.TestSettingsVR_msg_unknown_focus_focusdisabled;
                var response = ConfigurationManager.Instance.DisplayMessagebox(string.Format(Strings.prompt_vr_unknown_focus, reason), Strings.msg_problem_found_title, ContentDialogState.Normal, ButtonSpec.ContinueCancel, false);
                if (response.Button != ButtonMeanings.Continue)
                {
                    return;
                }
            }

            // The short-circuit order means the reference focus prompt appears only when the
            // option is on and no reference is set yet. A false result from that prompt aborts the
            // start.
            if (TypeSpecificSession.Settings.UseReferenceFocus && !ReferenceFocus.IsSet && !RequireReferenceFocus(Strings.VRReferenceFocusDetailsMissing, false))
            {
                return;
            }

            // The status is marked pending before ValidateAndBeginShooting, so the session sees
            // the new status when it starts.
            TypeSpecificSession.Settings.Status = ReportStatus.Types.Pending;
            TypeSpecificSession.ValidateAndBeginShooting();
        }

        protected override void StartFileModeTest()
        {
            // This matches SupportsFileMode returning false.
            throw new NotSupportedException("File mode is not supported for this test");
        }

        #endregion Shooting Control

        #region Test specific

        protected override OptionItem[] SpecialShots
        {
            get
            {
                var list = new List<OptionItem>();
                list.Add(new OptionItem((int)SpecialShotIndices.Base, Strings.VRTest_Shot_Base));
                list.Add(new OptionItem((int)SpecialShotIndices.Hold, Strings.VRTest_Shot_Hold));
                // Base and Hold are always offered; Reference is offered only once a reference
                // shot exists.
                if (GetReferenceShot().HasValue)
                {
                    list.Add(new OptionItem((int)SpecialShotIndices.Reference, Strings.VRTest_Shot_Reference));
                }
                return list.ToArray();
            }
        }

        /// <summary>
        /// The defaults leave out Reference because it may not exist.
        /// </summary>
        protected override int[] DefaultSpecialShots => new int[] { (int)SpecialShotIndices.Base, (int)SpecialShotIndices.Hold };

        protected override SpecialShot GetSpecialShot(int index)
        {
            switch ((SpecialShotIndices)index)
            {
                case SpecialShotIndices.Base:
                    // The shot index is null when there is no VR test or no base result yet; Hold
                    // behaves the same way.
                    return new SpecialShot(TypeSpecificTest?.GetBaseResult()?.ShotIndex, Strings.VRTest_Shot_Base);
                case SpecialShotIndices.Hold:
                    return new SpecialShot(TypeSpecificTest?.GetHoldResult()?.ShotIndex, Strings.VRTest_Shot_Hold);
                case SpecialShotIndices.Reference:
                    return new SpecialShot(GetReferenceShot(), Strings.VRTest_Shot_Reference);
                default:
                    // Unknown indices, including None, are logged and give null.
                    Logger.Error($"Unsupported special shot: {index}");
                    return null;
            }
        }

        public override object GetValue(int index)
        {
            return GetSettingValue(index);
        }

        protected override SettingDefinition GetSetting(int index)
        {
            return FindSetting(index);
        }

        protected override LayoutDefinition CreateDefaultLayout()
        {
            // A five-column grid whose header and footer each span one row and one column.
            var model = new LayoutSpec.Grid
            {
                Columns = 5,
                Header = new LayoutSpec.Span { Rows = 1, Columns = 1 },
                Footer = new LayoutSpec.Span { Rows = 1, Columns = 1 }
            };

            return m_LayoutFactory.Create(model);
        }

        private ShotTiles[] GetShotTiles()
        {
            // ShotTiles.Create runs once per report; a null sequence passes through as null.
            IEnumerable<ShotTiles> tiles = CreateShotTiles<ShotTiles>(ShotTiles.Create);
            return tiles?.ToArray();
        }

        #endregion Test specific

        #region Camera interface

        /// <summary>
        /// The test needs live exposure support, live view and camera control, and it cannot run
        /// from files.
        /// </summary>
        protected override CameraCapabilities.Capability? RequiredCapability => CameraCapabilities.Capability.LiveExposure;

        protected override bool RequiresLiveView => true;

        protected override bool RequiresCameraControl => true;

        protected override bool SupportsFileMode => false;

        protected override CameraIncompatibility? GetIncompatibility(CameraDevice camera)
        {
            // One model name is rejected outright, whatever the camera's other abilities.
            if (camera.ModelName == "Zf")
            {
                return CameraIncompatibility.UnsupportedModel;
            }

            CameraDefinitions.CameraObjectDestination[] destinations = camera.SaveDestinations;
            // Cameras whose save destinations are unknown or exclude the card are rejected.
            if (destinations == null || !destinations.Contains(CameraDefinitions.CameraObjectDestination.Card))
            {
                return CameraIncompatibility.NoCardDestination;
            }

            // A null CameraIncompatibility means the camera is compatible.
            return default;
        }

        protected override void OnRecordActivated(object item, int index, bool openDetails)
        {
            // A non-record item reaches ShowRecord as null.
            ShowRecord(item as TestResultRecord, openDetails);
        }

        #endregion Camera interface

        /// <summary>
        /// The MeasureEV element is bound to PopulateDefaultVRParameters, so activating it starts a
        /// background measurement.
        /// </summary>
        private static readonly ITestElementAccessor[] elementAccessors = new ITestElementAccessor[]
        {
            TestElementAccessor<StabilisationTest, bool>.Create<ElementIndices>(ElementIndices.MeasureEV, owner => owner.PopulateDefaultVRParameters)
        };

        /// <summary>
        /// Entries built with CreateSettingAccessor can be read and written. Entries with a null
        /// setter are read-only values derived at call time: curves, aperture choices, lens limit,
        /// focus options, MeasuredEV, ShotsToTake and shot tiles.
        /// </summary>
        private static readonly ISettingsAccessor[] settingAccessors = new ISettingsAccessor[]
        {
            CreateSettingAccessor<double>(SettingIndices.HoldTimeMin, s => s.HoldTimeMin, (s, v) => s.HoldTimeMin = v),
            CreateSettingAccessor<double>(SettingIndices.HoldTimeMax, s => s.HoldTimeMax, (s, v) => s.HoldTimeMax = v),
            SettingAccessor<StabilisationTest, double[]>.Create<SettingIndices>(SettingIndices.HoldTimeCurve, owner => owner.GetHoldTimeCurve, null, new HashSet<IntellisenseDesignMode> { IntellisenseDesignMode.IsLock }),
            CreateSettingAccessor<int>(SettingIndices.IterationPreset, s => s.IterationPreset, (s, v) => s.IterationPreset = v),
            CreateSettingAccessor<double>(SettingIndices.ShutterSpeedMin, s => s.ShutterSpeedMin, (s, v) => s.ShutterSpeedMin = v),
            CreateSettingAccessor<double>(SettingIndices.ShutterSpeedMax, s => s.ShutterSpeedMax, (s, v) => s.ShutterSpeedMax = v),
            SettingAccessor<StabilisationTest, double[]>.Create<SettingIndices>(SettingIndices.ShutterSpeedCurve, owner => owner.GetShutterSpeedCurve, null, new HashSet<IntellisenseDesignMode> { IntellisenseDesignMode.IsLock }),
            CreateSettingAccessor<int>(SettingIndices.ApertureMin, s => s.ApertureMin, (s, v) => s.ApertureMin = v),
            CreateSettingAccessor<int>(SettingIndices.ApertureMax, s => s.ApertureMax, (s, v) => s.ApertureMax = v),
            SettingAccessor<StabilisationTest, int[]>.Create<SettingIndices>(SettingIndices.ApertureValues, owner => owner.GetApertureValues, null, new HashSet<IntellisenseDesignMode> { IntellisenseDesignMode.IsLock }),
            SettingAccessor<StabilisationTest, int?>.Create<SettingIndices>(SettingIndices.LensApertureLimit, owner => owner.GetLensApertureLimit, null, null),
            CreateSettingAccessor<TestSettingsVR.FocusOptions>(SettingIndices.FocusOption, s => s.FocusOption, (s, v) => s.FocusOption = v),
            SettingAccessor<StabilisationTest, OptionItem[]>.Create<SettingIndices>(SettingIndices.FocusOptionItems, owner => owner.GetFocusOptionItems, null, null),
            CreateSettingAccessor<bool>(SettingIndices.UseReferenceFocus, s => s.UseReferenceFocus, (s, v) => s.UseReferenceFocus = v),
            CreateSettingAccessor<bool>(SettingIndices.PerRunCalibration, s => s.PerRunCalibration, (s, v) => s.PerRunCalibration = v),
            CreateSettingAccessor<int>(SettingIndices.ErrorTolerance, s => s.ErrorTolerance, (s, v) => s.ErrorTolerance = v),
            SettingAccessor<StabilisationTest, double?>.Create<SettingIndices>(SettingIndices.MeasuredEV, owner => () => owner.MeasuredEV, null, null),
            SettingAccessor<StabilisationTest, string[]>.Create<SettingIndices>(SettingIndices.ShotsToTake, owner => () => owner.ShotsToTake, null, new HashSet<IntellisenseDesignMode> { IntellisenseDesignMode.IsLock }),
            SettingAccessor<StabilisationTest, ShotTiles[]>.Create<SettingIndices>(SettingIndices.ShotTiles, owner => owner.GetShotTiles, null, new HashSet<IntellisenseDesignMode> { IntellisenseDesignMode.IsLock, IntellisenseDesignMode.Report })
        };

        #region Measure

        /// <summary>
        /// Runs on a background task. It checks that the camera supports exposure measurement and
        /// enters live view. It then waits until the focal length is known, asks the user to move
        /// the camera off the scene and measures. On success it stores the EV and curve data,
        /// leaves live view, replans the bracket and warns if the focus position is unknown. Each
        /// failure path raises OperationComplete and shows a message before returning.
        /// </summary>
        private void MeasureEV()
        {
            CameraDevice camera = ConfigurationManager.Instance.CurrentCamera;
            // Only an explicit false stops here. The extra handheld note is added only when the
            // lens is explicitly not identified.
            if (camera.SupportsExposureMeasurement == false)
            {
                ConfigurationManager.Instance.RaiseEvent(EventTypes.OperationComplete, null);

                var msg = new StringBuilder();
                msg.AppendLine(string.Format(Strings.MeasureEV_CameraNotSupported, 25));
                if (camera.Lens.IsIdentified == false)
                {
                    msg.AppendLine();
                    msg.AppendLine(Strings.MeasureEV_HandholdNote);
                }

                ConfigurationManager.Instance.DisplayMessagebox(msg.ToString(), Strings.MeasureEV_Title, ContentDialogState.Normal, ButtonSpec.OkOnly, false);
                return;
            }

            MeasureInfo ci = null;
            // The scope turns live view on if it was off and turns it back off on exit, including
            // the early returns inside the block.
            using (new CameraModeScope(camera, true))
            {
                // The loop repeats until the focal length is known. Each pass shows a busy dialog
                // while a watcher polls every 500 ms and presses OK once the focal length is known
                // and both curves look usable. A null Points list passes that check because null <
                // 2 is false.
                while (!camera.MeteringData.FocalLength.IsKnown())
                {
                    var stopWaiting = new ManualResetEvent(false);
                    Task.Run(() =>
                    {
                        while (!stopWaiting.WaitOne(500))
                        {
                            if (camera.MeteringData.FocalLength.IsKnown()
                                && !(camera.MeteringData.LockedCurve.Points?.Count() < 2)
                                && !(camera.MeteringData.OpenEndedCurve.Points?.Count() < 2))
                            {
                                ConfigurationManager.Instance.PressDialogButton(ButtonMeanings.OK);
                                return;
                            }
                        }
                    });
                    // The dialog blocks until the watcher presses OK or the user closes it. If it
                    // closes with anything but Cancel while the focal length is still unknown, the
                    // loop shows it again.
                    var c = ConfigurationManager.Instance.DisplayMessagebox(Strings.MeasureEV_WaitingForLensInfo, Strings.MeasureEV_WaitingForLensInfo_Title, ContentDialogState.Busy, ButtonSpec.CancelDelayed, false);
                    stopWaiting.Set(); //break out of our early measurement thread
                    ConfigurationManager.Instance.RaiseEvent(EventTypes.OperationComplete, null);
                    if (c.Button == ButtonMeanings.Cancel)
                    {
                        return;
                    }
                }

                // The notice and progress indicator appear just before the measurement, which can
                // take some time.
                ConfigurationManager.Instance.DisplayNotice(Strings.PlaceCameraOutOfSceneDirective, Strings.PlaceCameraOutOfSceneTitle, ContentDialogState.Busy, false);
                ConfigurationManager.Instance.ProgressIndicator.Show();

                // Evaluative metering is used when the camera supports it, otherwise spot
                // metering.
                CameraDefinitions.MeteringModes ff = camera.SupportsEvaluativeMetering() ? CameraDefinitions.MeteringModes.Evaluative : CameraDefinitions.MeteringModes.Spot;
                CameraDefinitions.MeasureResult result;
                double? obtainedEV;
                try
                {
                    result = camera.MeasureExposure(ff, out obtainedEV, out ci);
                }
                catch (BreakLoopLensException)
                {
                    // Lens removal gets its own error; any other exception is logged and shown as
                    // a generic warning. Neither stores any measurement data.
                    ConfigurationManager.Instance.RaiseEvent(EventTypes.OperationComplete, null);
                    ConfigurationManager.Instance.DisplayError(UIMsgStrings.lens_removed_during_measure + "\n\n" + UIMsgStrings.measure_not_possible, Strings.MeasureEV_LensRemoved_Title);
                    return;
                }
                catch (Exception ex)
                {
                    ConfigurationManager.Instance.RaiseEvent(EventTypes.OperationComplete, null);
                    Logger.Exception(ex, "Stabilisation Test shot failed");
                    ConfigurationManager.Instance.DisplayWarning(UIMsgStrings.measure_execute_failed, UIMsgStrings.test_shot_error);
                    return;
                }

                // Only Success goes on. ProcessFailed and UnsuitableScene show their errors on a
                // separate task, so this method leaves the live view scope without waiting for
                // them; other results show a warning directly.
                switch (result)
                {
                    case CameraDefinitions.MeasureResult.Success:
                        MeasuredEV = obtainedEV;
                        Logger.Success($"Measured EV is {MeasuredEV}");
                        break;
                    case CameraDefinitions.MeasureResult.ProcessFailed:
                        ConfigurationManager.Instance.RaiseEvent(EventTypes.OperationComplete, null);
                        Task.Run(() => ConfigurationManager.Instance.DisplayError(UIMsgStrings.MeasureEV_process_failed, UIMsgStrings.MeasureEV_title));
                        return;
                    case CameraDefinitions.MeasureResult.UnsuitableScene:
                        ConfigurationManager.Instance.RaiseEvent(EventTypes.OperationComplete, null);
                        Task.Run(() => ConfigurationManager.Instance.DisplayError(UIMsgStrings.MeasureEV_msg_unsuitable_scene, UIMsgStrings.MeasureEV_title));
                        return;
                    default:
                        Logger.Error("Failed to determine EV");
                        ConfigurationManager.Instance.RaiseEvent(EventTypes.OperationComplete, null);
                        ConfigurationManager.Instance.DisplayWarning(UIMsgStrings.MeasureEV_msg_cannot_find, Strings.FindEVFailed_Title);
                        return;
                }

                // The curve data is copied only after a successful measurement and while live view
                // is still on.
                this.MeasuredEV_Coeffs_OpenEnded = camera.MeteringData.OpenEndedCurve.Coefficients;
                this.MeasuredEV_Coeffs_Locked = camera.MeteringData.LockedCurve.Coefficients;
                this.MeasuredEV_LockedBias = camera.LockedBias;
            }

            // Raised after the scope has closed, on the success path only.
            ConfigurationManager.Instance.RaiseEvent(EventTypes.OperationComplete, null);

            // Replans straight away with the new EV, so the bracket and ShotsToTake update without
            // further user input.
            UpdateShotsToTake();

            // A missing measurement info object is logged as an error and missing focus info as a
            // warning. Focus info that is present but unknown shows a notice to the user.
            if (ci != null)
            {
                if (ci.Focus == null)
                {
                    Logger.Warning("No focus info reported in CII");
                }
                else if (!ci.Focus.IsKnown())
                {
                    ConfigurationManager.Instance.DisplayNotice(Strings.MeasureEV_Re_FocalLengthSwitch, Strings.MeasureEV_MissingReference_Title, ContentDialogState.Normal, false);
                }
            }
            else
            {
                Logger.Error("No CII returned from measure EV");
            }
        }

        #endregion Measure

        #region Tiles

        /// <summary>
        /// A tile group that describes the session's test settings, reading them from the shared
        /// settings reference when its fields are added.
        /// </summary>
        private class SettingsGroup : TestResultGroup
        {
            private readonly TestSettingsVR m_Settings;

            private void Add(SettingFields field, TileData tile)
            {
                Add((int)field, tile);
            }

            public SettingsGroup(TestSettingsVR settings)
            {
                m_Settings = settings;
            }

            protected override void AddResultFields()
            {
                var range = new TileData(null, Strings.VRSetting_HoldTimeRange)
                {
                    Content = HoldTimeFormat.Default.FormatRange(m_Settings.HoldTimeMin, m_Settings.HoldTimeMax)
                };

                Add(SettingFields.HoldTimeRange, range);

                // Presets 1 to 3 are named. Any other value is shown as its number, for example 5
                // shows as "5", even though UpdateShotsToTake treats such values as 1.
                var preset = new TileData(null, Strings.teststatus_vrtest_iterationpreset)
                {
                    Content = m_Settings.IterationPreset switch
                    {
                        1 => Strings.VRSetting_IterationPreset_Low,
                        2 => Strings.VRSetting_IterationPreset_Medium,
                        3 => Strings.VRSetting_IterationPreset_High,
                        _ => m_Settings.IterationPreset.ToString()
                    }
                };

                Add(SettingFields.IterationPreset, preset);

                var shutterSpeeds = new TileData(null, Strings.teststatus_displayProperty_shutterspeeds)
                {
                    Content = ShutterSpeedFormat.Default.FormatRange(m_Settings.ShutterSpeedMin, m_Settings.ShutterSpeedMax)
                };

                Add(SettingFields.ShutterSpeeds, shutterSpeeds);

                var apertures = new TileData(null, Strings.VRSetting_Apertures)
                {
                    Content = ApertureFormat.Default.FormatRange(m_Settings.ApertureMin, m_Settings.ApertureMax)
                };

                Add(SettingFields.Apertures, apertures);

                var focusOption = new TileData(null, Strings.VRSetting_FocusOption)
                {
                    Content = TestSettingsVR.Describe(m_Settings.FocusOption)
                };

                Add(SettingFields.FocusOption, focusOption);

                var referenceFocus = new TileData(null, Strings.VRSetting_ReferenceFocus)
                {
                    Content = m_Settings.UseReferenceFocus ? Strings.Common_Enabled : Strings.Common_Disabled
                };

                Add(SettingFields.ReferenceFocus, referenceFocus);

                var prcalIsUsed = new TileData(null, Strings.VRTest_field_name_PerRunCalibration)
                {
                    Content = m_Settings.PerRunCalibration ? Strings.Common_Enabled : Strings.Common_Disabled
                };

                Add(SettingFields.PerRunCalibration, prcalIsUsed);

                var errorTolerance = new TileData(null, Strings.VRSetting_ErrorTolerance)
                {
                    Content = PercentFormat.Default.Format(m_Settings.ErrorTolerance)
                };

                Add(SettingFields.ErrorTolerance, errorTolerance);
            }

            /// <summary>
            /// The values are cast to int as tile keys. None takes 0, so real fields start at 1,
            /// and reordering the members changes the keys.
            /// </summary>
            [TileKeys(Category = "VRSetting")]
            public enum SettingFields
            {
                None,
                HoldTimeRange,
                IterationPreset,
                ShutterSpeeds,
                Apertures,
                FocusOption,
                ReferenceFocus,
                PerRunCalibration,
                ErrorTolerance
            }
        }

        /// <summary>
        /// A tile group for scene results; when there are no results it adds no tiles at all.
        /// </summary>
        private class SceneResultsGroup : TestResultGroup
        {
            private readonly VRTest.SceneResults m_Results;

            private void Add(ResultFields field, TileData tile)
            {
                Add((int)field, tile);
            }

            public SceneResultsGroup(VRTest.SceneResults results)
            {
                m_Results = results;
            }

            protected override void AddResultFields()
            {
                if (m_Results == null)
                {
                    return;
                }

                // Summary is the only tile given summary scope, and its text is null when the
                // results have no summary.
                Add(ResultFields.Summary, new TileData(m_Results.Summary?.Describe(), Strings.VRResult_Summary, TileScope.Summary));
                Add(ResultFields.Metric1, TileData.FromResult(m_Results.Metric1));
                Add(ResultFields.Metric2, TileData.FromResult(m_Results.Metric2));
                Add(ResultFields.TvRange, TileData.FromResult(m_Results.TvRange));
                Add(ResultFields.Metric4, TileData.FromResult(m_Results.Metric4));
                Add(ResultFields.Metric6, TileData.FromResult(m_Results.Metric6));
                // The order of the Add calls does not matter, because each tile's key comes from
                // its ResultFields value.
                Add(ResultFields.Stops, TileData.FromResult(m_Results.Stops));
                Add(ResultFields.Metric7, TileData.FromResult(m_Results.Metric7));
                Add(ResultFields.Metric8, TileData.FromResult(m_Results.Metric8));
                Add(ResultFields.Metric9, TileData.FromResult(m_Results.Metric9));
                Add(ResultFields.Metric10, TileData.FromResult(m_Results.Metric10));
                Add(ResultFields.Metric11, TileData.FromResult(m_Results.Metric11));
                Add(ResultFields.Metric12, TileData.FromResult(m_Results.Metric12));
                Add(ResultFields.Metric13, TileData.FromResult(m_Results.Metric13));
                Add(ResultFields.Metric14, TileData.FromResult(m_Results.Metric14));
                Add(ResultFields.Metric15, TileData.FromResult(m_Results.Metric15));
                Add(ResultFields.Metric16, TileData.FromResult(m_Results.Metric16));
            }

            /// <summary>
            /// These keys are independent of the GetResultValues numbering; for example TvRange is
            /// 4 here but 3 there.
            /// </summary>
            [TileKeys(Category = "VRResult")]
            public enum ResultFields
            {
                None,
                Summary,
                Metric1,
                Metric2,
                TvRange,
                Metric4,
                Stops,
                Metric6,
                Metric7,
                Metric8,
                Metric9,
                Metric10,
                Metric11,
                Metric12,
                Metric13,
                Metric14,
                Metric15,
                Metric16
            }
        }

        /// <summary>
        /// Turns live view on for the duration of a using block. A null live view state counts as
        /// off. Dispose turns live view off only if this scope turned it on, passing the same flag
        /// both times.
        /// </summary>
        private class CameraModeScope : IDisposable
        {
            private readonly bool m_Flag;
            private readonly bool m_Changed;
            private readonly CameraDevice m_Device;

            public CameraModeScope(CameraDevice camera, bool flag)
            {
                m_Flag = flag;
                m_Device = camera;
                if (!m_Device.IsLiveViewActive.GetValueOrDefault())
                {
                    camera.SetLiveView(true, m_Flag);
                    m_Changed = true;
                }
            }

            public void Dispose()
            {
                if (m_Changed)
                {
                    m_Device.SetLiveView(false, m_Flag);
                }
            }
        }

        /// <summary>
        /// Adds the hold type and VR state to each result record's tiles; CreateResultTiles fills
        /// both fields.
        /// </summary>
        [TileGroup(Key = "VR")]
        private class ResultTiles : TestTileGroup
        {
            [TileField("vrState", false)]
            public TileData VRState;

            [TileField("holdType", false)]
            public TileData HoldType;
        }

        /// <summary>
        /// Per-shot tiles listed under the ShotTiles setting.
        /// </summary>
        [TileGroup(Key = "VR")]
        internal class ShotTiles : ShotTileGroup
        {
            [TileField("tvRange", false)]
            public TileData TvRange;

            [TileField("stops", false)]
            public TileData Stops;

            [TileField("hold", false)]
            public TileData Hold;

            /// <summary>
            /// Returns null when the base group cannot be created for the report. TvRange and Stops
            /// are set only when the test has scene results, while Hold is always set. The report's
            /// shot is assumed to be a VR shot.
            /// </summary>
            public static ShotTiles Create(TestReport report)
            {
                ShotTiles tiles = ShotTileGroup.Create<ShotTiles>(report);
                if (tiles == null)
                {
                    return null;
                }

                var shot = report.Shot as CameraShotVR;
                VRTest.SceneResults results = VRTest.GetSceneResults(shot.Test as VRTest);
                if (results != null)
                {
                    tiles.TvRange = TileData.FromResult(results.TvRange);
                    tiles.Stops = TileData.FromResult(results.Stops);
                }
                tiles.Hold = TileData.WithTitle(Strings.VRTest_HoldType);
                if (shot.HasSecondaryHold)
                {
                    tiles.Hold.Content = Strings.VRTest_Hold_Primary + " + " + Strings.VRTest_Hold_Secondary;
                }
                else
                {
                    tiles.Hold.Content = Strings.VRTest_Hold_Primary;
                }
                return tiles;
            }
        }

        #endregion Tiles

        #region Indices

        /// <summary>
        /// The numeric values key the element table registered in the constructor.
        /// </summary>
        [TileKeys(Category = "VR")]
        internal enum ElementIndices
        {
            None,
            MeasureEV
        }

        /// <summary>
        /// The numeric values key the settings table registered in the constructor, so each member
        /// must keep a matching entry in settingAccessors.
        /// </summary>
        [TileKeys(Category = "VR")]
        public enum SettingIndices
        {
            None,
            HoldTimeMin,
            HoldTimeMax,
            HoldTimeCurve,
            IterationPreset,
            ShutterSpeedMin,
            ShutterSpeedMax,
            ShutterSpeedCurve,
            ApertureMin,
            ApertureMax,
            ApertureValues,
            LensApertureLimit,
            FocusOption,
            FocusOptionItems,
            UseReferenceFocus,
            MeasuredEV,
            ShotsToTake,
            PerRunCalibration,
            ErrorTolerance,
            ShotTiles
        }

        /// <summary>
        /// Cast to int as the option values in SpecialShots and DefaultSpecialShots, and cast back
        /// in GetSpecialShot.
        /// </summary>
        [TileKeys(Category = "VR")]
        protected enum SpecialShotIndices
        {
            None,
            Reference,
            Base,
            Hold
        }

        #endregion Indices
    }
}
