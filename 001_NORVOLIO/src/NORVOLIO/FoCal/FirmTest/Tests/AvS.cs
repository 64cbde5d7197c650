/*
 * Runs an aperture-sharpness test on top of BaseTest. Settings flow through a ControlsCns, and
 * results come from an AvSProcessor held as the test process. When the test is built with
 * controls, every Changed event from the controls refreshes controls and results. Static UI and
 * status definition tables expose the settings, a results preview and locker records to the host.
 * Starting normally asks the user to confirm when camera focus is not confirmed; calling the
 * ConfirmStart status action first skips that prompt for one start. Processor results feed the
 * header details, the editable values, the preview and the stored locker entries.
 */
using NORVOLIO;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.FirmTest;
using NORVOLIO.FoCal.FirmTest.Cnc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.FirmTest.Tests
{
    [LocId("AvS")]
    class AvS : BaseTest
    {
        private const string TEST_NAME = "AvS";

        /// <summary>
        /// One-shot bypass flag. ConfirmStart sets it, and OnStart reads and clears it, so it
        /// covers exactly one start attempt.
        /// </summary>
        private bool skipConfirmation;

        protected override TestResult.TestTypes[] ReloadResultsIfPresent
        {
            get
            {
                return new[]
                {
                    TestResult.TestTypes.ApertureSharpness,
                };
            }
        }

        protected override TestResult.TestTypes? AlsoReloadIfPresent
        {
            get { return TestResult.TestTypes.ApertureSharpness; }
        }

        /// <summary>
        /// Attaches debug text only when a result is supplied and the processor returns non-null
        /// text. With a null result, a missing processor or null text, WorkflowDebugText on the
        /// locker is left as it was.
        /// </summary>
        protected override void WriteToRuleSpecificLocker(FccResult l, Result r)
        {
            var debugText = r != null ? Processor?.GetDebugText() : null;
            if (debugText != null)
            {
                l.WorkflowDebugText = new string[]
                {
                    debugText
                };
            }
        }

        /// <summary>
        /// The as-cast gives null when TestProcess is not an AvSProcessor, which is why callers use
        /// null-conditional access on it.
        /// </summary>
        private AvSProcessor Processor
        {
            get { return this.TestProcess as AvSProcessor; }
        }

        /// <summary>
        /// Null unless the stored component is a ControlsCns. Settings-based members dereference it
        /// directly, so they need one.
        /// </summary>
        private ControlsCns Controls
        {
            get { return this.cns as ControlsCns; }
        }

        /// <summary>
        /// Registers the static UI and status tables for this instance. The controls component and
        /// its change subscription are created only when withControls is true.
        /// </summary>
        public AvS(int resultNumber, bool withControls)
            : base(TestTitles.AvS, resultNumber, UiDefs, StatusDefs)
        {
            RegisterUi<UiItem>(UiDefs);
            RegisterStatus<StatusItem>(StatusDefs);

            if (withControls)
            {
                SetCns(new ControlsCns(Camera));
                this.Controls.Changed += onStateChanged;
            }
        }

        /// <summary>
        /// Any state change in the controls triggers a refresh of controls and results, passing
        /// null as the argument.
        /// </summary>
        private void onStateChanged(object sender, EventArgs e)
        {
            UpdateControlsAndRes(null);
        }

        /// <summary>
        /// Wraps the live settings object; SettingsInfo reads Mode from it when its fields are
        /// added.
        /// </summary>
        protected override ResultDetail CreateSettingsHeaderInfo()
        {
            return new SettingsInfo(this.Controls.Settings);
        }

        /// <summary>
        /// UpdateSnapshotContext runs before the processor result is read. A null result still
        /// yields a ResultInfo, which then adds no fields.
        /// </summary>
        protected override ResultDetail CreateResultHeaderInfo()
        {
            UpdateSnapshotContext();
            return new ResultInfo(AvSProcessor.GetResult(Processor));
        }

        /// <summary>
        /// Returns null when there is no processor or it has no result. The literal keys 1 to 15
        /// equal the ordinals of EditableValue, for example 2 is BestAperture and 15 is Stat6.
        /// Since they are literals, reordering that enum does not move them.
        /// </summary>
        protected override Dictionary<int, ValueEditor> GetEditableValues()
        {
            if (!(Processor?.HasResult ?? false))
            {
                return null;
            }

            var R = AvSProcessor.GetResult(Processor);

            return new Dictionary<int, ValueEditor>
            {
                { 1, R?.ShotCount.GetEditor() },
                { 2, R?.BestAperture.GetEditor() },
                { 3, R?.Stat1.GetEditor() },
                { 4, R?.Stat2.GetEditor() },
                { 5, R?.Stat3.GetEditor() },
                { 6, R?.Stat4.GetEditor() },
                { 7, R?.Stat5.GetEditor() },
                { 8, R?.WideQualityChange.GetEditor() },
                { 9, R?.Row1.GetEditor() },
                { 10, R?.Row2.GetEditor() },
                { 11, R?.Row3.GetEditor() },
                { 12, R?.Row4.GetEditor() },
                { 13, R?.Row5.GetEditor() },
                { 14, R?.Row6.GetEditor() },
                { 15, R?.Stat6.GetEditor() }
            };
        }

        internal static StatusDef[] StatusDefs
        {
            get { return statusDefs; }
        }

        /// <summary>
        /// True only when a camera exists and its focus state is not confirmed; with no camera it
        /// reports no warning.
        /// </summary>
        private bool HasFocusWarning()
        {
            return Camera != null && !FocusState.IsConfirmed(FocusState.Of(Camera));
        }

        /// <summary>
        /// Invoked through the ConfirmStart status action so that the next OnStart skips the focus
        /// prompt.
        /// </summary>
        private void ConfirmStart()
        {
            this.skipConfirmation = true;
        }

        /// <summary>
        /// Builds a Setting-typed UI definition whose getter and setter are resolved against the
        /// instance's Controls.Settings each time they run, not when the table is built. The setter
        /// writes the value and returns that same value.
        /// </summary>
        private static UiDefBase SettingDef<T>(UiItem id, Func<AvSSettings, T> getter, Func<AvSSettings, T, T> setter)
        {
            return UiDef<AvS, T>.Create<UiItem>(id,
                    x => () => getter(x.Controls.Settings),
                    x => value =>
                    {
                        setter(x.Controls.Settings, value);
                        return value;
                    },
                    new HashSet<UiType>() { UiType.Setting });
        }

        internal static UiDefBase[] UiDefs
        {
            get { return uiDefs; }
        }

        /// <summary>
        /// Stored results are read back as the base DefaultLocker type, not as LockerResult.
        /// </summary>
        protected override object GetLockerResult(ResultEntry r)
        {
            return ReadLocker<BaseTest.DefaultLocker>(r as StoredResult);
        }

        /// <summary>
        /// The flag is captured and cleared before any check. A declined prompt therefore still
        /// consumes the bypass, and a later start asks again.
        /// </summary>
        protected override void OnStart()
        {
            bool skip = this.skipConfirmation;
            this.skipConfirmation = false;
            // The short-circuit order means Confirm is shown only when there is no bypass and
            // focus is unconfirmed. Declining returns before any setting changes.
            if (!skip && !FocusState.IsConfirmed(FocusState.Of(Camera)) && !Confirm(Strings.AvSStartWithoutFocus, true))
            {
                return;
            }

            // Action must be set before Apply so that the applied settings carry the Start
            // request.
            Controls.Settings.Action = SettingsAction.Start;
            Controls.Apply();
        }

        /// <summary>
        /// Restores the default aperture range and then applies a Reset action in the same way
        /// OnStart applies Start.
        /// </summary>
        protected override void OnReset()
        {
            Controls.Settings.RangeStart = AvSDefaults.RangeStart;
            Controls.Settings.RangeEnd = AvSDefaults.RangeEnd;
            Controls.Settings.Action = SettingsAction.Reset;
            Controls.Apply();
        }

        /// <summary>
        /// Best, Sharpest and Wide are always offered, in that order. Reference is appended only
        /// when ReferenceSpecial returns a value.
        /// </summary>
        protected override TestDispItm[] DispItm
        {
            get
            {
                var l = new List<TestDispItm>();

                l.Add(new TestDispItm((int)SpecialShot.Best, Strings.BestShot));
                l.Add(new TestDispItm((int)SpecialShot.Sharpest, Strings.SharpestShot));
                l.Add(new TestDispItm((int)SpecialShot.Wide, Strings.WideShot));
                if (ReferenceSpecial() != null)
                {
                    l.Add(new TestDispItm((int)SpecialShot.Reference, Strings.ReferenceShot));
                }
                return l.ToArray();
            }
        }

        /// <summary>
        /// Best and Wide are selected by default; Sharpest and Reference start unselected.
        /// </summary>
        protected override int[] DefaultSelected
        {
            get
            {
                return new int[]
                {
                    (int)SpecialShot.Best,
                    (int)SpecialShot.Wide
                };
            }
        }

        /// <summary>
        /// Maps the display id back to SpecialShot. The shot index is null when the processor or
        /// the shot is missing. Unknown ids, including None (0), are logged and yield null.
        /// </summary>
        protected override LockButtonDef GetLockButtonInfo(int i)
        {
            switch ((SpecialShot)i)
            {
                case SpecialShot.Best: return new LockButtonDef(Processor?.GetBestShot()?.Index, Strings.BestShot);
                case SpecialShot.Sharpest: return new LockButtonDef(Processor?.GetSharpestShot()?.Index, Strings.SharpestShot);
                case SpecialShot.Wide: return new LockButtonDef(Processor?.GetWideShot()?.Index, Strings.WideShot);
                case SpecialShot.Reference: return new LockButtonDef(ReferenceSpecial(), Strings.ReferenceShot);
                default: LOGGER.Error("Unsupported special shot: " + i); return null;
            }
        }

        public override object GetEditor(int i)
        {
            return GetOption(i);
        }

        protected override CheckType GetCheckType(int i)
        {
            return CheckValue(i);
        }

        /// <summary>
        /// Builds a version 3 plan whose start step runs from 1 to 1 and whose end step starts at 3
        /// with no upper bound set, then hands it to AvSDefaults.BuildTestDef.
        /// </summary>
        protected override TestDef GetTestDef()
        {
            var te = new Plans.PlanSpec();
            te.Version = 3;
            te.Start = new Plans.PlanStep { From = 1, To = 1 };
            te.End = new Plans.PlanStep { From = 3 };
            return AvSDefaults.BuildTestDef(te);
        }

        /// <summary>
        /// Returns null without a processor result; otherwise copies the result, checks and range
        /// data into one flat record.
        /// </summary>
        private ResultsPreview GetResultsPreview()
        {
            if (!(Processor?.HasResult ?? false))
            {
                return null;
            }

            var R = AvSProcessor.GetResult(Processor);
            var range = Processor.GetApertureRange();
            var checks = R.Checks;

            var preview = new ResultsPreview { Fitted = R.Fitted };
            preview.SharpestFrom = R.SharpestBounds?.Item1;
            preview.SharpestTo = R.SharpestBounds?.Item2;
            preview.BestAperture = R.BestAperture.Value;
            // Prefers the fitted aperture of the wide shot. Without one it falls back to the range
            // minimum when the range is valid, else null.
            preview.WideAperture = Processor.GetWideShot()?.Fit?.Aperture
                ?? (range.IsValid ? range.Min : (double?)null);
            preview.WideQualityChange = R.WideQualityChange.Value;
            preview.Shots = R.ShotCount.Value;
            // Counts processor apertures inside the valid range with a 1e-6 tolerance on each
            // side. For example, range 2.8 to 8 with apertures 2.8, 4, 5.6, 8 and 11 gives 4. An
            // invalid range falls back to the shot count.
            preview.Apertures = range.IsValid
                ? Processor.Apertures.Count(x => x >= range.Min - 1e-06 && x <= range.Max + 1e-06)
                : R.ShotCount.Value;
            preview.Outliers = R.Outliers;
            preview.PlanVersion = R.PlanVersion;
            preview.FocusWarning = R.FocusWarning;
            preview.FocusNotConfirmed = R.FocusNotConfirmed;
            preview.ReferenceChange = checks.ReferenceChange;
            preview.ReferenceWarning = checks.ReferenceWarning;
            preview.WideSpread = checks.WideSpread;
            preview.WideWarning = checks.WideWarning;
            // Reflects whether the test is stopped at the moment the preview is built.
            preview.Stopped = IsStopped;
            return preview;
        }

        /// <summary>
        /// Converts each stored test result through LockerResult.FromResult and passes a null
        /// collection through as null.
        /// </summary>
        private LockerResult[] GetLockerResults()
        {
            var results = this.LoadLockerResults<LockerResult>(LockerResult.FromResult);
            if (results == null)
            {
                return null;
            }

            return results.ToArray();
        }

        /// <summary>
        /// Aperture control is the required component, and the volume component, focus box
        /// controller and velocity are all required as well.
        /// </summary>
        protected override CnsType? ComponentRequired
        {
            get { return CnsType.ApertureControl; }
        }

        protected override bool IsVolumeComponentRequired
        {
            get { return true; }
        }

        protected override bool IsFocusBoxControllerRequired
        {
            get { return true; }
        }

        protected override bool IsDucVelocityRequired
        {
            get { return true; }
        }

        /// <summary>
        /// This test defines no DI threshold.
        /// </summary>
        protected override DiThreshold? GetDIThreshold(RDInfo r)
        {
            return null;
        }

        /// <summary>
        /// The second argument is ignored. A result that is not a ResultEntry reaches
        /// SetStatusIndication as null.
        /// </summary>
        protected override void UpdateStatusIndicationOnTestResult(object r, int l, bool s)
        {
            SetStatusIndication(r as ResultEntry, s);
        }

        private static readonly NORVOLIO.Debugging.Logger LOGGER =
            NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Exposes the focus warning as a bool status value and ConfirmStart as a status action;
        /// both are bound per instance through the lambdas.
        /// </summary>
        private static readonly StatusDef[] statusDefs = new StatusDef[]
        {
            StatusValueDef<AvS, bool>.Create<StatusItem>(StatusItem.FocusWarning, x => x.HasFocusWarning),
            StatusActionDef<AvS>.Create<StatusItem>(StatusItem.ConfirmStart, x => x.ConfirmStart)
        };

        /// <summary>
        /// Mode, ReloadResults and CurrentlyProcessingShot are read-write settings. LockerResults
        /// and ResultsPreview have no setter and are tagged as Result and Locker outputs.
        /// </summary>
        private static readonly UiDefBase[] uiDefs = new UiDefBase[]
        {
            SettingDef<int>(UiItem.Mode, s => s.Mode, (s, v) => s.Mode = v),
            UiDef<AvS, LockerResult[]>.Create<UiItem>(UiItem.LockerResults, x => x.GetLockerResults, null,
                new HashSet<UiType>() { UiType.Result, UiType.Locker }),
            SettingDef<bool>(UiItem.ReloadResults, s => s.ReloadResults, (s, v) => s.ReloadResults = v),
            SettingDef<bool>(UiItem.CurrentlyProcessingShot, s => s.CurrentlyProcessingShot, (s, v) => s.CurrentlyProcessingShot = v),
            UiDef<AvS, ResultsPreview>.Create<UiItem>(UiItem.ResultsPreview, x => x.GetResultsPreview, null,
                new HashSet<UiType>() { UiType.Result, UiType.Locker })
        };

        /// <summary>
        /// Header detail holding a single Mode entry built from the settings captured at
        /// construction.
        /// </summary>
        private class SettingsInfo : ResultDetail
        {
            private readonly AvSSettings settings;

            private void SetField(SettingsInfo.Field i, FormattedValue y)
            {
                this.SetValue((int)i, y);
            }

            public SettingsInfo(AvSSettings settings)
            {
                this.settings = settings;
            }

            /// <summary>
            /// Modes 0 to 3 map to named strings and any other number is shown as its digits. Every
            /// mode above 1, including unknown ones such as 5, gets Workflow units.
            /// </summary>
            protected override void Add()
            {
                var cap = new FormattedValue((string)null, Strings.Mode);
                string blabla;
                switch (settings.Mode)
                {
                    case 0: blabla = Strings.ApertureStopping; break;
                    case 1: blabla = Strings.Focusing; break;
                    case 2: blabla = Strings.WorkflowWDoF; break;
                    case 3: blabla = Strings.WorkflowNoDoF; break;
                    default: blabla = settings.Mode.ToString(); break;
                }

                cap.Text = blabla;
                if (settings.Mode > 1)
                {
                    cap.Units = UnitLabels.Workflow;
                }

                SetField(Field.Mode, cap);
            }

            [OrderedEnum(Key = "AvSSetting")]
            public enum Field
            {
                None,
                Mode
            }
        }

        /// <summary>
        /// Header detail listing the processor result; each entry is keyed by the ordinal of its
        /// Field value.
        /// </summary>
        private class ResultInfo : ResultDetail
        {
            private readonly AvSProcessor.AvSResult result;

            private void SetField(ResultInfo.Field li, FormattedValue lc)
            {
                this.SetValue((int)li, lc);
            }

            public ResultInfo(AvSProcessor.AvSResult result)
            {
                this.result = result;
            }

            /// <summary>
            /// A null result adds nothing. SharpestRange is added only when its value is non-null
            /// and Stat6 only when it has a value. Stat1 and Stat3 are not shown here even though
            /// they are editable.
            /// </summary>
            protected override void Add()
            {
                if (this.result == null)
                {
                    return;
                }

                this.SetField(Field.Lens, new FormattedValue(this.result.Lens?.Describe(), Strings.LensInformation, LogColor.Highlight));
                this.SetField(Field.ShotCount, FormattedValue.From(this.result.ShotCount));
                if (this.result.SharpestRange.Value != null)
                {
                    this.SetField(Field.SharpestRange, FormattedValue.From(this.result.SharpestRange));
                }
                this.SetField(Field.BestAperture, FormattedValue.From(this.result.BestAperture));
                this.SetField(Field.Stat2, FormattedValue.From(this.result.Stat2));
                this.SetField(Field.Stat4, FormattedValue.From(this.result.Stat4));
                this.SetField(Field.Stat5, FormattedValue.From(this.result.Stat5));
                this.SetField(Field.WideQualityChange, FormattedValue.From(this.result.WideQualityChange));
                if (this.result.Stat6.Value.HasValue)
                {
                    this.SetField(Field.Stat6, FormattedValue.From(this.result.Stat6));
                }
                this.SetField(Field.Row1, FormattedValue.From(this.result.Row1));
                this.SetField(Field.Row2, FormattedValue.From(this.result.Row2));
                this.SetField(Field.Row3, FormattedValue.From(this.result.Row3));
                this.SetField(Field.Row4, FormattedValue.From(this.result.Row4));
                this.SetField(Field.Row5, FormattedValue.From(this.result.Row5));
                this.SetField(Field.Row6, FormattedValue.From(this.result.Row6));
                this.SetField(Field.Row7, FormattedValue.From(this.result.Row7));
                this.SetField(Field.Row8, FormattedValue.From(this.result.Row8));
                this.SetField(Field.Row9, FormattedValue.From(this.result.Row9));
                this.SetField(Field.Row10, FormattedValue.From(this.result.Row10));
                this.SetField(Field.Row11, FormattedValue.From(this.result.Row11));
            }

            [OrderedEnum(Key = "AvSResult")]
            public enum Field
            {
                None,
                Lens,
                ShotCount,
                BestAperture,
                Stat2,
                Stat4,
                Stat5,
                WideQualityChange,
                Row1,
                Row2,
                Row3,
                Row4,
                Row5,
                Row6,
                Row7,
                Row8,
                Row9,
                Row10,
                Row11,
                SharpestRange,
                Stat6,
            }
        }

        /// <summary>
        /// Locker record keeping the best aperture, the wide-aperture quality change and the
        /// sharpest range of one stored result.
        /// </summary>
        [ResultLocker(Name = "AvS")]
        internal class LockerResult : BaseTest.LockerBase
        {
            [ResultLockerField("best", false)]
            public FormattedValue Best;

            [ResultLockerField("wideQualChange", false)]
            public FormattedValue WideQualChange;

            [ResultLockerField("sharpest", false)]
            public FormattedValue Sharpest;

            /// <summary>
            /// Returns null when the base record cannot be created. Otherwise it reads the
            /// AvSProcessor from the result's ProcessResult data and formats three values from it.
            /// </summary>
            public static LockerResult FromResult(TestResult testResult)
            {
                var result = BaseTest.LockerBase.Create<LockerResult>(testResult);
                if (result == null)
                {
                    return null;
                }

                var R = AvSProcessor.GetResult((testResult.Data as ProcessResult).Process as AvSProcessor);

                result.Best = FormattedValue.From(R?.BestAperture);
                result.WideQualChange = FormattedValue.From(R?.WideQualityChange);
                result.Sharpest = FormattedValue.From(R?.SharpestRange);

                return result;
            }
        }

        /// <summary>
        /// Flat preview of the current result; each field is stored under the name given in its
        /// attribute.
        /// </summary>
        [ResultLocker]
        internal class ResultsPreview
        {
            [ResultLockerField("fitted", false)]
            public bool Fitted;

            [ResultLockerField("sharpestFrom", false)]
            public double? SharpestFrom;

            [ResultLockerField("sharpestTo", false)]
            public double? SharpestTo;

            [ResultLockerField("bestAperture", false)]
            public double? BestAperture;

            [ResultLockerField("wideAperture", false)]
            public double? WideAperture;

            [ResultLockerField("wideQualityChange", false)]
            public double? WideQualityChange;

            [ResultLockerField("shots", false)]
            public int Shots;

            [ResultLockerField("apertures", false)]
            public int Apertures;

            [ResultLockerField("outliers", false)]
            public int Outliers;

            [ResultLockerField("planVersion", false)]
            public int PlanVersion;

            [ResultLockerField("focusWarning", false)]
            public bool FocusWarning;

            [ResultLockerField("focusNotConfirmed", false)]
            public bool FocusNotConfirmed;

            [ResultLockerField("referenceChange", false)]
            public double? ReferenceChange;

            [ResultLockerField("referenceWarning", false)]
            public bool ReferenceWarning;

            [ResultLockerField("wideSpread", false)]
            public double? WideSpread;

            [ResultLockerField("wideWarning", false)]
            public bool WideWarning;

            [ResultLockerField("stopped", false)]
            public bool Stopped;

            [ResultLockerField("debugText", false)]
            public string DebugText;
        }

        /// <summary>
        /// Keys for the status table; the order here sets the ordinals used in registration.
        /// </summary>
        [OrderedEnum(Key = "AvS")]
        private enum StatusItem
        {
            None,
            FocusWarning,
            ConfirmStart
        }

        [OrderedEnum(Key = "AvS")]
        public enum UiItem
        {
            None,
            Mode,
            LockerResults,
            ReloadResults,
            CurrentlyProcessingShot,
            ResultsPreview
        }

        /// <summary>
        /// Ordinals double as display item ids and lock button indices: Reference 1, Best 2,
        /// Sharpest 3, Wide 4. None falls to the unsupported branch.
        /// </summary>
        [OrderedEnum(Key = "AvS")]
        protected enum SpecialShot
        {
            None,
            Reference,
            Best,
            Sharpest,
            Wide
        }

        /// <summary>
        /// Ordinals here match the literal keys returned by GetEditableValues, so this order must
        /// stay in step with those keys.
        /// </summary>
        [OrderedEnum(Key = "AvS")]
        private enum EditableValue
        {
            None,
            ShotCount,
            BestAperture,
            Stat1,
            Stat2,
            Stat3,
            Stat4,
            Stat5,
            WideQualityChange,
            Row1,
            Row2,
            Row3,
            Row4,
            Row5,
            Row6,
            Stat6
        }
    }
}
