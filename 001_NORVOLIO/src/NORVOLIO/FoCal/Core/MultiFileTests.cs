/*
 * Defines a shot-based camera test whose settings and results are shown through detail tables and
 * a small set of registered fields. The constructor hands the static field and result arrays to
 * the base class, registers them, and can attach a details logic object whose Settings the setting
 * fields read and write. The result and details logic are reached through casting properties, so
 * either yields null when the base holds a different logic type. Special shots map the integers 1
 * to 3 onto the current, first and second shot images.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;

namespace NORVOLIO.FoCal.Core;

[Test(FeatureKey)]
internal partial class MultiFileTests : FJCameraTest
{
    #region Constants and Fields

    private const string FeatureKey = "MultiFile";

    private static readonly Logger Log = LogManager.GetCurrentClassLogger(null);

    /// <summary>
    /// No result fields are defined, so the constructor passes an empty array to the base and to
    /// RegisterResults.
    /// </summary>
    private static readonly ResultField[] _results = [];

    /// <summary>
    /// The first field has no setter and is flagged hidden and computed, reading position rows from
    /// the test itself; the other two are settings routed through DetailsLogic.Settings by
    /// CreateSettingField.
    /// </summary>
    private static readonly TestField[] _fields =
    [
        TestField<MultiFileTests, MultiFileSettingPos[]>.Create<FieldKey>(FieldKey.SpecialShotPositions,
            test => test.GetMultiFileSettingPositions, null,
            new HashSet<FieldFlag> { FieldFlag.Hidden, FieldFlag.Computed }),
        CreateSettingField<bool>(FieldKey.IsSpecialShotActive, s => s.IsSpecialShotActive,
            (s, v) => s.IsSpecialShotActive = v),
        CreateSettingField<bool>(FieldKey.IsManualStepSizeActive, s => s.IsManualStepSizeActive,
            (s, v) => s.IsManualStepSizeActive = v)
    ];

    #endregion

    #region Properties

    protected override TestEntry.TestTypes[] TestTypes
        => null;

    /// <summary>
    ///     Multi-file result logic
    /// </summary>
    private MultiFileTestsResultLogic ResultLogic
        => _resultLogic as MultiFileTestsResultLogic;

    /// <summary>
    ///     Multi-file details logic
    /// </summary>
    private MultiFileTestsDetailsLogic DetailsLogic
        => _detailsLogic as MultiFileTestsDetailsLogic;

    internal static ResultField[] Results
        => _results;

    internal static TestField[] Fields
        => _fields;

    /// <summary>
    /// The integer in each entry matches a SpecialShot value (2 First, 3 Second, 1 Current), which
    /// GetSpecialShotImage casts back to pick the image.
    /// </summary>
    protected override SpecialShotEntry[] SpecialShots
        => new[]
        {
            new SpecialShotEntry(2, Strings.SpecialShotFirst),
            new SpecialShotEntry(3, Strings.SpecialShotSecond),
            new SpecialShotEntry(1, Strings.SpecialShotCurrent)
        };

    /// <summary>
    /// By default only the first and second shots (2 and 3) are shown; the current shot (1) is
    /// offered but not preselected.
    /// </summary>
    protected override int[] DefaultSpecialShots
        => new[] { 2, 3 };

    protected override CoreTest.Action? NoTarget
        => CoreTest.Action.NoObjectToShoot;

    protected override bool TestGroupSave
    {
        get => true;
    }

    protected override bool TestGroupBatch
    {
        get => true;
    }

    protected override bool TestGroupReference
    {
        get => true;
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Without createDetails no details logic is attached here, while the setting-field accessors,
    /// CreateSettingsDetails and InitializeTest_HardwareAccess all dereference DetailsLogic, so
    /// those paths rely on construction with createDetails true.
    /// </summary>
    public MultiFileTests(int sequence, bool createDetails) : base
    (
        IDLookup.Shot,
        sequence,
        Fields,
        Results
    )
    {
        this.RegisterFields<FieldKey>(Fields);
        this.RegisterResults<ResultKey>(Results);
        if (createDetails)
        {
            this.AddDetails(new MultiFileTestsDetailsLogic(Details));
            // The context switches to Details only when a details logic was attached in the line
            // above.
            ContextType = FTContextType.Details;
        }
    }

    #endregion

    #region Methods

    protected override DetailsTable CreateSettingsDetails()
    {
        return new SettingsDetails(DetailsLogic.Settings);
    }

    protected override DetailsTable CreateResultDetails()
    {
        // ResultLogic may be null here; ResultDetails.Fill returns early when the summary it
        // receives is null.
        return new ResultDetails(MultiFileTestsResultLogic.GetSummary(ResultLogic));
    }

    /// <summary>
    /// Getter and setter are wrapped per test instance, so each call resolves DetailsLogic.Settings
    /// at that moment rather than capturing one settings object.
    /// </summary>
    private static TestField CreateSettingField<T>(FieldKey key, Func<MultiFileSettings, T> getter,
        Action<MultiFileSettings, T> setter)
    {
        return TestField<MultiFileTests, T>.Create<FieldKey>(key,
            test => () => getter(test.DetailsLogic.Settings),
            test => value =>
            {
                setter(test.DetailsLogic.Settings, value);
                // The setter hands the stored value back, which is the shape the field's setter
                // delegate expects.
                return value;
            },
            new HashSet<FieldFlag> { FieldFlag.Setting });
    }

    protected override object CreateTestLogic(ITask task)
    {
        // The task is cast with as, so a task that is not an ITestTask reaches FindGenericResult
        // as null.
        return FindGenericResult<FJCameraTest.Result>(task as ITestTask);
    }

    protected override void InitializeTest_CameraMode()
    {
        throw new NotSupportedException("Camera mode is not supported for this test");
    }

    protected override void InitializeTest_HardwareAccess()
    {
        // When the test is not executing, row, column and distance are reset to their defaults
        // before UpdateLens, so the lens update sees the reset values; an executing test only
        // updates the rail.
        if (!DetailsLogic.ExecuteTest)
        {
            DetailsLogic.Settings.RowPosition = CaptureHelper.DefaultRowPosition;
            DetailsLogic.Settings.ColumnPosition = CaptureHelper.DefaultColumnPosition;
            DetailsLogic.Settings.Distance = ChartSettings.DistanceMode.Default;
            DetailsLogic.UpdateLens();
        }
        else
        {
            DetailsLogic.UpdateRail();
        }
    }

    protected override SpecialShotImage GetSpecialShotImage(int shot)
    {
        // The integer is cast straight to SpecialShot; any value outside 1 to 3 falls to the
        // default branch, which logs and returns null.
        switch ((SpecialShot)shot)
        {
            case SpecialShot.First:
                // If ResultLogic or its first shot is missing, the image is null but an entry with
                // the label is still returned.
                return new SpecialShotImage(ResultLogic?.GetFirstShot()?.Image, Strings.SpecialShotFirst);
            case SpecialShot.Second:
                return new SpecialShotImage(ResultLogic?.GetSecondShot()?.Image, Strings.SpecialShotSecond);
            case SpecialShot.Current:
                return new SpecialShotImage(GetCurrentShotImage(), Strings.SpecialShotCurrent);
            default:
                Log.Error($"Unsupported special shot: {shot}");
                return null;
        }
    }

    public override object GetSpecialShotResult(int shot)
    {
        return FindSpecialShotResult(shot);
    }

    protected override LensPosition OnCreateEstimatedLensPosition(int distance)
    {
        return EstimateLensPosition(distance);
    }

    protected override CaptureParameters OnCreateCaptureParameters()
    {
        // One shot is taken without focus computation, saving or preview, and estimation errors
        // are not ignored.
        var options = new ShotCapture.Options
        {
            NumShots = 1,
            ComputeFocus = false,
            IgnoreEstimationError = false,
            SaveImages = false,
            ShowPreview = false
        };
        return CaptureHelper.Create(options);
    }

    private MultiFileSettingPos[] GetMultiFileSettingPositions()
    {
        // A null list is passed on as null rather than turned into an empty array.
        IEnumerable<MultiFileSettingPos> positions = LocationsList<MultiFileSettingPos>(MultiFileSettingPos.Create);
        if (positions == null)
        {
            return null;
        }

        return positions.ToArray();
    }

    protected override ReplaceExistingModeStatus? QueryReplaceMode(ReplaceQuery query)
    {
        throw new NotSupportedException();
    }

    protected override void CheckProgress(object r, int i, bool s)
    {
        // The progress object is cast to ITask and handed with the flag s to ProcessTestResult.
        this.ProcessTestResult(r as ITask, s);
    }

    #endregion

    #region Nested Types

    /// <summary>
    ///     Settings details
    /// </summary>
    private class SettingsDetails : DetailsTable
    {
        private readonly MultiFileSettings _settings;

        public SettingsDetails(MultiFileSettings settings)
        {
            _settings = settings;
        }

        private void SetValue(Row row, DetailValue value)
        {
            SetValue((int)row, value);
        }

        protected override void Fill()
        {
        }

        [TestGroup(Key = "MultiFileSetting")]
        public enum Row
        {
            None = 0
        }
    }

    /// <summary>
    ///     Result details
    /// </summary>
    private class ResultDetails : DetailsTable
    {
        private readonly MultiFileTestsResultLogic.Summary _summary;

        public ResultDetails(MultiFileTestsResultLogic.Summary summary)
        {
            _summary = summary;
        }

        private void SetValue(Row row, DetailValue value)
        {
            // The enum value is used directly as the base table's row index.
            SetValue((int)row, value);
        }

        protected override void Fill()
        {
            if (_summary == null)
            {
                return;
            }

            // A missing lens gives a null display name; this row carries its own caption and text
            // format, while the others are built by DetailValue.From.
            SetValue(Row.Lens, new DetailValue(_summary.Lens?.GetDisplayName(), Strings.MultiFileLens, ValueFormat.Text));
            SetValue(Row.FileCount, DetailValue.From(_summary.FileCount));
            SetValue(Row.FirstFile, DetailValue.From(_summary.FirstFile));
            SetValue(Row.LastFile, DetailValue.From(_summary.LastFile));
            SetValue(Row.MinFocus, DetailValue.From(_summary.MinFocus));
            SetValue(Row.MaxFocus, DetailValue.From(_summary.MaxFocus));
            SetValue(Row.MinAperture, DetailValue.From(_summary.MinAperture));
            SetValue(Row.MaxAperture, DetailValue.From(_summary.MaxAperture));
            SetValue(Row.MinAfma, DetailValue.From(_summary.MinAfma));
            SetValue(Row.MaxAfma, DetailValue.From(_summary.MaxAfma));
            SetValue(Row.Notes, DetailValue.From(_summary.Notes));
        }

        /// <summary>
        /// These numbers are the indices Fill writes through SetValue, so renumbering moves values
        /// into different slots.
        /// </summary>
        [TestGroup(Key = "MultiFileResult")]
        public enum Row
        {
            None = 0,
            Lens = 1,
            FileCount = 2,
            FirstFile = 3,
            LastFile = 4,
            MinFocus = 5,
            MaxFocus = 6,
            MinAperture = 7,
            MaxAperture = 8,
            MinAfma = 9,
            MaxAfma = 10,
            Notes = 11
        }
    }

    /// <summary>
    ///     Position row with its AF adjustment value
    /// </summary>
    [TestRow(Key = "MultiFile")]
    internal class MultiFileSettingPos : FJCameraTest.Row
    {
        [ResultColumn("afma", false)]
        public DetailValue Afma;

        public static MultiFileSettingPos Create(TestEntry entry)
        {
            // A null from the base factory is passed straight back to the caller.
            var position = FJCameraTest.Row.Create<MultiFileSettingPos>(entry);
            if (position == null)
            {
                return null;
            }

            var shot = entry.Shot as ShotRecord;
            // Equal bounds are shown as one formatted value (min 3, max 3 gives 3); differing
            // bounds (-2 and 4) give Varies with a warning status; a missing bound gives
            // NotAvailable, each labelled with the shot label.
            shot.GetAfmaRange(out short? min, out short? max);
            if (min.HasValue && max.HasValue)
            {
                if (min.Value == max.Value)
                {
                    position.Afma = new DetailValue(NumberFormats.Afma.Format((double)min.Value), entry.Shot.Label);
                }
                else
                {
                    position.Afma = new DetailValue(Strings.Varies, entry.Shot.Label, ValueStatus.Warning);
                }
            }
            else
            {
                position.Afma = new DetailValue(Strings.NotAvailable, entry.Shot.Label);
            }

            MultiFileTestsResultLogic.GetSummary(shot.Logic as MultiFileTestsResultLogic);
            return position;
        }
    }

    /// <summary>
    /// These keys identify the three entries of _fields; None is not used by any field.
    /// </summary>
    [TestGroup(Key = "MultiFile")]
    public enum FieldKey
    {
        None = 0,
        SpecialShotPositions = 1,
        IsSpecialShotActive = 2,
        IsManualStepSizeActive = 3
    }

    /// <summary>
    /// The values must stay in step with the integers used in SpecialShots and DefaultSpecialShots.
    /// </summary>
    [TestGroup(Key = "MultiFile")]
    protected enum SpecialShot
    {
        None = 0,
        Current = 1,
        First = 2,
        Second = 3
    }

    #endregion
}
