/*
 * Holds one lens's stored focus and motor calibration, read from a tagged, versioned binary block,
 * and evaluates it. The byte-array constructor reads NumberOfHoles and then the motor and distance
 * tables in a fixed order, each table being four slots that may or may not be present. Version 7
 * data adds four focus-position tables, which GetMotorCount picks by AF type. Several helpers
 * evaluate seven-coefficient sixth-order polynomials, highest power first: to build LensMotorData
 * at a point, to search for the focus position that matches a velocity, or to sample a rate curve
 * that TryGet25mmFocalMargins turns into margins.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes.Charts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NORVOLIO.Debugging;
using MigraDocCore.DocumentObjectModel.Tables;
using System.Linq;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.X
{
    internal class LensFAAD : LensDataBase
    {
        /// <summary>
        /// Block tag handed to OpenReader, so the bytes being parsed must carry this tag.
        /// </summary>
        public const string TAG = "FAAD";
        /// <summary>
        /// VERSION and VERSION_MIN are passed to OpenReader as the accepted range; the constructor
        /// itself only distinguishes version 7 and later from earlier data.
        /// </summary>
        public const int VERSION = 7;

        const int VERSION_MIN = 6;

        /// <summary>
        /// Fraction of the largest hole deviation that a hole must reach to be kept by
        /// floodlightLine; 0.95 keeps holes within 5% of the top value.
        /// </summary>
        public const double DEFAULT_ZERO_DEVIATION = 0.95;

        /// <summary>
        /// Read as the first field of the block and used only by UsageQuality in the shown code.
        /// </summary>
        public int NumberOfHoles;

        public LensCommonData<LensMotorData>? MotorVMAX;

        public LensCommonData<LensFourPointDoubleData>? DistanceCurve;

        public LensCommonData<LensFourPointData>? MotorCounts;

        public LensCommonData<LensMotorData>? MotorACCL;

        public LensCommonData<LensMotorData>? MotorDCCL;

        public LensCommonData<LensMotorData>? MotorWiFiVMAX;

        public LensCommonData<LensMotorData>? MotorWiFiACCL;

        public LensCommonData<LensMotorData>? MotorWiFiDCCL;

        public LensCommonData<LensMotorData>? MotorSPCC;

        public LensCommonData<LensMotorData>? MotorZKMPC;

        /// <summary>
        /// The four Position_* tables stay null unless the block's version is 7 or later, and also
        /// after the parameterless constructor.
        /// </summary>
        public LensCommonData<LensMotorData>? Position_Infinity_FarLimit;

        public LensCommonData<LensMotorData>? Position_InfinityLVAF;

        public LensCommonData<LensMotorData>? Position_InfinityLimit_CloseLimit;

        public LensCommonData<LensMotorData>? Position_FarLimitLVAF;

        public static List<LensHolePIDPoint> floodlightLine(IEnumerable<LensHolePIDPoint> holes, double strict_threshold = DEFAULT_ZERO_DEVIATION)
        {
            // Null holes and blocking holes are dropped; a null sequence becomes an empty list
            // instead of throwing.
            var validDeviations = holes?.Where(h => h != null && !h.IsBlocking).ToList()
                          ?? new List<LensHolePIDPoint>();
            // Holds the largest deviation, not a middle value; with no valid holes DefaultIfEmpty
            // makes it 0.
            double median = validDeviations.Select(h => h.GetValue(HoleValueType.Deviation)).DefaultIfEmpty(0).Max();
            // A non-positive maximum, including the empty case, returns an empty list so the
            // threshold below is never applied to zero or negative values.
            if (median <= 0)
            {
                return new List<LensHolePIDPoint>();
            }

            // Example: deviations 10, 9.6 and 9 with the default 0.95 give a cut at 9.5, so 10 and
            // 9.6 are kept.
            return validDeviations
                .Where(h => h.GetValue(HoleValueType.Deviation) >= median * strict_threshold)
                .ToList();
        }

        public override DataQuality UsageQuality()
        {
            // Bands by hole count: 0–2 Low, 3–4 Acceptable, 5–7 High, 8 and above Excellent.
            if (NumberOfHoles < 3)
                return DataQuality.Low;
            if (NumberOfHoles < 5)
                return DataQuality.Acceptable;
            if (NumberOfHoles < 8)
                return DataQuality.High;
            return DataQuality.Excellent;
        }

        public LensCommonData<LensMotorData>? GetMotorCount(AFTypes type)
        {
            // Any AF type other than these two returns null, and both results are null when the
            // data predates version 7.
            switch (type)
            {
                case AFTypes.PhaseDetect:
                    return Position_InfinityLimit_CloseLimit;
                case AFTypes.LiveViewAF:
                    return Position_FarLimitLVAF;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Starts at VERSION for objects built in code; the byte-array constructor overwrites it
        /// with the version read from the block.
        /// </summary>
        public int itemVersion = VERSION;

        public LensFAAD()
        {
            // Only DistanceCurve gets a table, with just its three-degree slot filled; every other
            // table is left null.
            DistanceCurve = new LensCommonData<LensFourPointDoubleData>();
            DistanceCurve.ThreeDegreeValues = new LensFourPointDoubleData();
        }

        public LensFAAD(byte[] data)
        {
            // OpenReader checks the tag and version range and reports the block's actual version
            // through itemVersion, which decides below whether the version 7 tables are read.
            BinaryReader reader = OpenReader(data, TAG, VERSION, VERSION_MIN, out itemVersion);

            NumberOfHoles = reader.ReadInt32();

            // The nine tables are read in a fixed sequence, each as four flag-guarded slots;
            // reading them in a different order would misalign every later field. A table is
            // always created, but a slot whose flag is false stays null.
            MotorVMAX = new();
            if (BinaryHelper.ReadFlag(reader)) MotorVMAX.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorVMAX.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorVMAX.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorVMAX.HundredMetreDegreeValues = new(reader);

            DistanceCurve = new LensCommonData<LensFourPointDoubleData>();
            if (BinaryHelper.ReadFlag(reader)) DistanceCurve.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) DistanceCurve.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) DistanceCurve.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) DistanceCurve.HundredMetreDegreeValues = new(reader);

            MotorCounts = new();
            if (BinaryHelper.ReadFlag(reader)) MotorCounts.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorCounts.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorCounts.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorCounts.HundredMetreDegreeValues = new(reader);

            MotorACCL = new();
            if (BinaryHelper.ReadFlag(reader)) MotorACCL.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorACCL.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorACCL.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorACCL.HundredMetreDegreeValues = new(reader);

            MotorDCCL = new();
            if (BinaryHelper.ReadFlag(reader)) MotorDCCL.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorDCCL.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorDCCL.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorDCCL.HundredMetreDegreeValues = new(reader);

            MotorWiFiVMAX = new();
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiVMAX.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiVMAX.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiVMAX.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiVMAX.HundredMetreDegreeValues = new(reader);

            MotorWiFiACCL = new();
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiACCL.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiACCL.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiACCL.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiACCL.HundredMetreDegreeValues = new(reader);

            MotorWiFiDCCL = new();
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiDCCL.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiDCCL.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiDCCL.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorWiFiDCCL.HundredMetreDegreeValues = new(reader);

            MotorSPCC = new();
            if (BinaryHelper.ReadFlag(reader)) MotorSPCC.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorSPCC.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorSPCC.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorSPCC.HundredMetreDegreeValues = new(reader);

            MotorZKMPC = new();
            if (BinaryHelper.ReadFlag(reader)) MotorZKMPC.ThreeDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorZKMPC.FiveDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorZKMPC.TwentyMetreDegreeValues = new(reader);
            if (BinaryHelper.ReadFlag(reader)) MotorZKMPC.HundredMetreDegreeValues = new(reader);

            // Data at version 6 ends here, so the four position tables remain null for it.
            if (itemVersion >= 7)
            {
                Position_Infinity_FarLimit = readMotorData();
                Position_InfinityLVAF = readMotorData();
                Position_InfinityLimit_CloseLimit = readMotorData();
                Position_FarLimitLVAF = readMotorData();
            }

            // Local helper that reads one table in the same four-slot, flag-guarded layout used
            // above, sharing the constructor's reader.
            LensCommonData<LensMotorData> readMotorData()
            {
                var motorData = new LensCommonData<LensMotorData>();
                if (BinaryHelper.ReadFlag(reader)) motorData.ThreeDegreeValues = new(reader);
                if (BinaryHelper.ReadFlag(reader)) motorData.FiveDegreeValues = new(reader);
                if (BinaryHelper.ReadFlag(reader)) motorData.TwentyMetreDegreeValues = new(reader);
                if (BinaryHelper.ReadFlag(reader)) motorData.HundredMetreDegreeValues = new(reader);
                return motorData;
            }
        }

        public static new LensFAAD Read(Stream reader,
            LensDataSettings EF_S, 
            bool use_overrides)
        {
            // Hides the base Read and passes a factory that parses the extracted bytes with the
            // byte-array constructor.
            return TryCreateFromStream(reader, EF_S, use_overrides, data => new LensFAAD(data));
        }

        /// <summary>
        /// values must hold at least seven coefficients, values[0] for f^6 down to values[6] for
        /// the constant. Example: {0,0,0,0,1,2,3} at f = 2 gives 4 + 4 + 3 = 11.
        /// </summary>
        public static double EvaluatePolynomial(double f, double[] values)
        {
            double value = 0;
            for (int i = 0; i <= 6; i++)
            {
                value += values[i] * Math.Pow(f, 6 - i);
            }
                

            return value;
        }

        /// <summary>
        /// Scans every integer focus position from i to _max inclusive and returns the one whose
        /// polynomial value is closest to target_velocity. It returns null when Conversion is null
        /// or when i is greater than _max.
        /// </summary>
        public static int? TwoDegVelocity(double target_velocity, double[]? Conversion, int i, int _max)
        {
            if (Conversion == null) return null;

            double min_diff = double.MaxValue;
            int? min_index = null;

            // Evaluates the same highest-power-first polynomial as EvaluatePolynomial at each
            // position.
            for (int focus_position = i; focus_position <= _max; focus_position++)
            {
                double two_deg_velocity = 0;
                for (int k = 0; k <= 6; k++)
                {
                    two_deg_velocity += Conversion[k] * Math.Pow(focus_position, 6 - k);
                }

                double diff = Math.Abs(target_velocity - two_deg_velocity);

                // The strict comparison keeps the first position on ties, so lower positions win.
                if (diff < min_diff)
                {
                    min_diff = diff;
                    min_index = focus_position;
                }
            }
            // When no position was scanned this logs double.MaxValue.
            logger.Info("Min Diff is " + min_diff.ToString());
            return min_index;
        }

        /// <summary>
        /// Sixth order polynomial model for motor timing
        /// </summary>
        /// <returns>returns null if out of bounds</returns>
        public static LensMotorData? CalculateMotorData(double t, LensFourPointData? data)
        {

            if (data == null ||
                data.Values0 == null ||
                data.Values1 == null ||
                data.Values2 == null ||
                data.Values3 == null ||
                data.Values4 == null)
            {
                return null;
            }

            // t is only accepted in the range -20 to 20 inclusive; outside it the method returns
            // null without evaluating.
            if (t < -20 || t > 20) return null;

            double value0 = 0;
            for (int i = 0; i <= 6; i++)
            {
                value0 += data.Values0[i] * Math.Pow(t, 6 - i);
            }

            double value1 = 0;
            for (int i = 0; i <= 6; i++)
            {
                value1 += data.Values1[i] * Math.Pow(t, 6 - i);
            }

            double value2 = 0;
            for (int i = 0; i <= 6; i++)
            {
                value2 += data.Values2[i] * Math.Pow(t, 6 - i);
            }

            double value3 = 0;
            for (int i = 0; i <= 6; i++)
            {
                value3 += data.Values3[i] * Math.Pow(t, 6 - i);
            }

            double value4 = 0;
            for (int i = 0; i <= 6; i++)
            {
                value4 += data.Values4[i] * Math.Pow(t, 6 - i);
            }

            // Any of the five results outside -100 to 100 makes the whole result null rather than
            // a partly filled LensMotorData.
            if (value0 < -100 || value0 > 100) return null;
            if (value1 < -100 || value1 > 100) return null;
            if (value2 < -100 || value2 > 100) return null;
            if (value3 < -100 || value3 > 100) return null;
            if (value4 < -100 || value4 > 100) return null;

            // The sixth argument is always 0. SetSpeed is rounded with Math.Round's default
            // to-even rule, so 2.5 becomes 2 and 3.5 becomes 4.
            return new LensMotorData(value0, value1, value2, value3, value4, 0, (int)Math.Round(data.SetSpeed));
        }

        /// <summary>
        /// Same sixth-order evaluation as EvaluatePolynomial, with v needing at least seven
        /// coefficients.
        /// </summary>
        private double rwval(double t, double[] v)
        {
            double value = 0;
            for (int i = 0; i <= 6; i++)
            {
                value += v[i] * Math.Pow(t, 6 - i);
            }
            return value;
        }

        public bool TryGet25mmFocalMargins(FocalLengthRegion focus_length, double zero_deviation, out double margin_plus, out double margin_minus)
        {
            // Out parameters must be assigned before the early false return, so both margins start
            // at 0.
            margin_plus = margin_minus = 0;

            // A zero_deviation of 1 or more returns zero margins and reports success without
            // looking at any data.
            if (zero_deviation >= 1)
            {
                margin_plus = margin_minus = 0;
                return true;
            }

            // Returns false when MotorCounts is missing or has no region for the focal length.
            var region = this.MotorCounts?.TryGetRegionForLength(focus_length, out _);
            if (region == null) return false;

            List<HolePIDPoint> pid_focus_roc = new List<HolePIDPoint>();
            // Samples the region's Values2 polynomial at the 41 integers from -20 to 20 and scales
            // each value by 2000, building the curve that GenericLensData analyses.
            for (int i = -20; i <= 20; i++)
            {
                double value = LensFAAD.EvaluatePolynomial(i, region.Values2);
                pid_focus_roc.Add(new HolePIDPoint((float)i, (float)(value * 2000)));
            }
            var focusroc = new GenericLensData(pid_focus_roc);
            // Succeeds only if the sampled curve reports calibration; the lookup value is
            // zero_deviation times the curve's standard deviation from its mean, for example 0.5 ×
            // 40 = 20.
            return focusroc.hasCalibrationForIndex && focusroc.TryGetDataForValue(zero_deviation * focusroc.standardDeviationFromMean, out margin_plus, out margin_minus);
        }

        /// <summary>
        /// Shared class logger, used by TwoDegVelocity to record the smallest difference it found.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger(null);
    }
}
