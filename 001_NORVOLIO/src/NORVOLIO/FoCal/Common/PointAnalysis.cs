global using rrtrtr = NORVOLIO.FoCal.Common.PointAnalysis;
namespace NORVOLIO.FoCal.Common
{
    using System.Collections.Generic;
    using System.Linq;
    using NORVOLIO.Debugging;
    using System;

    /// <summary>
    /// Provides averaged information for a collection of results.
    /// </summary>
    internal class PointAnalysis
    {
        /// <summary>
        /// Working sets built once in the constructor. Every fit and query below reads them and
        /// never changes them.
        /// </summary>
        private List<rrtrll> reducedPoints;
        private List<rrtrll> filteredPoints;
        private Dictionary<int, List<rrtrll>> pointsByPosition;
        private Dictionary<int, rrtrll> reducedByPosition;
        private Dictionary<int, rrtrll> filteredByPosition;
        private Dictionary<int, int> zeroCounts;
        private int minimumPosition;
        private int maximumPosition;
        private readonly rlrltt defaultPositionType;
        private readonly int algorithmVersion;
        private readonly List<rrtrll> validPoints;
        private const int MinimumFitPositions = 2;

        internal List<rrtrll> FilteredPoints
        {
            get { return this.filteredPoints; }
        }

        // The names its callers use for the members below.
        internal List<rrtrll> lrr => this.FilteredPoints;
        public ltrtrt r() => this.LinearFit();
        public tlrrrl t(rlrltt positionType) => this.PolynomialFit(positionType);
        public tlrrrl ll() => this.PolynomialFit();
        public ltrtrt lr(rlrltt positionType) => this.BestFit(positionType);
        public ltrtrt lt() => this.BestFit();
        public ltrtrt rr() => this.AllShotsFit();
        public AccuracyFits rt() => this.Accuracy();
        public rrtrll tl(int position) => this.PointAt(position);

        /// <summary>
        /// Initialize a new instance of the <see cref="PointAnalysis"/> class.
        /// </summary>
        /// <param name="positionType">
        /// The range position type.
        /// </param>
        /// <param name="points">
        /// A list of <see cref="rrtrll"/> objects.
        /// </param>
        /// <param name="minimumPosition">
        /// Minimum chart position.
        /// </param>
        /// <param name="maximumPosition">
        /// Maximum chart position.
        /// </param>
        /// <param name="threshold">
        /// Data selection outlier threshold.
        /// </param>
        /// <param name="version">
        /// Algorithm version.
        /// </param>
        /// <exception cref="Exception">
        /// The supplied <c>Points</c> are null.
        /// </exception>
        public PointAnalysis(rlrltt positionType, List<rrtrll> points, int minimumPosition, int maximumPosition, double threshold, int version = 1)
        {
            // points must not be null. Null entries are skipped only by the validPoints filter,
            // while the grouping loop below reads each entry's members directly.
            this.defaultPositionType = positionType;
            this.algorithmVersion = version;
            if (points == null)
            {
                throw new Exception("Supplied points are null");
            }
            this.minimumPosition = minimumPosition;
            this.maximumPosition = maximumPosition;

            // Filter out incomplete points
            this.validPoints = points.Where(p => p != null && !p.rlrt && p.gnv != null && p.gnv.tlr.HasValue).ToList();

            // Group points by chart position
            this.pointsByPosition = new Dictionary<int, List<rrtrll>>();
            // Points whose value is exactly 0 are only counted per position. They are kept out of
            // grouping, reduction and the linear fit, but still count in validPoints.
            this.zeroCounts = new Dictionary<int, int>();
            foreach (var point in points)
            {
                if (!point.rlrt && point.gnv != null)
                {
                    if (point.gnv.tlr.HasValue)
                    {
                        int position = point.gnv.tlr.Value;
                        if (point.rllrl(this.defaultPositionType) == 0)
                        {
                            if (!this.zeroCounts.ContainsKey(position))
                            {
                                this.zeroCounts.Add(position, 1);
                            }
                            else
                            {
                                this.zeroCounts[position]++;
                            }
                        }
                        else
                        {
                            if (!this.pointsByPosition.ContainsKey(position))
                            {
                                this.pointsByPosition.Add(position, new List<rrtrll>());
                            }
                            this.pointsByPosition[position].Add(point);
                        }
                    }
                }
            }

            // Reduce to a single point at each chart position
            this.filteredByPosition = new Dictionary<int, rrtrll>();
            this.reducedByPosition = new Dictionary<int, rrtrll>();
            foreach (var entry in this.pointsByPosition)
            {
                // Every group holds at least one point, so the else branch always has two or more
                // values and values[1] exists.
                if (entry.Value.Count == 1)
                {
                    this.reducedByPosition.Add(entry.Key, entry.Value[0]);
                }
                else
                {
                    List<double> values = new List<double>();
                    foreach (var point in entry.Value)
                    {
                        values.Add(point.rllrl(this.defaultPositionType));
                    }
                    // Picks the upper member of the closest-spaced sorted pair. For example, 10,
                    // 13, 14 gives gaps 3 and 1, so 14 is chosen. The first pair wins on a tie.
                    values.Sort();
                    {
                        double smallestGap = values[1] - values[0];
                        double closestValue = values[1];
                        for (int index = 1; index < values.Count; index++)
                        {
                            double gap = values[index] - values[index - 1];
                            if (gap < smallestGap)
                            {
                                smallestGap = gap;
                                closestValue = values[index];
                            }
                        }
                        foreach (var point in entry.Value)
                        {
                            // Exact equality is safe here because closestValue was read from these
                            // same points with the same position type; the first match wins.
                            if (point.rllrl(this.defaultPositionType) == closestValue)
                            {
                                this.reducedByPosition.Add(entry.Key, point);
                                break;
                            }
                        }
                    }
                }
            }

            // Remove bad chart steps
            this.reducedPoints = this.reducedByPosition.Values.ToList();
            foreach (var point in this.reducedPoints)
            {
                if (point != null && point.gnv != null)
                {
                    if (point.gnv.tlr.HasValue)
                    {
                        int position = point.gnv.tlr.Value;
                        // With a positive threshold, a position needs repeats (RepeatDistance is
                        // null for a single point) within the threshold to survive. With threshold
                        // ≤ 0, every reduced point is kept.
                        if (threshold > 0)
                        {
                            double? distance = this.RepeatDistance(position);
                            if (distance.HasValue)
                            {
                                if (distance.Value < threshold)
                                {
                                    this.filteredByPosition.Add(position, point);
                                }
                            }
                        }
                        else
                        {
                            this.filteredByPosition.Add(position, point);
                        }
                    }
                }
            }

            // Create a filtered copy of the results list
            this.filteredPoints = this.filteredByPosition.Values.ToList();

            return;
        }

        /// <summary>
        /// Data structure for accuracy.
        /// </summary>
        public class AccuracyFits
        {
            public ltrtrt First;
            public ltrtrt Second;
            public ltrtrt Third;
            public ltrtrt Fourth;
            public ltrtrt Fifth;
            /// <summary>
            /// Valid only when all five fits exist and each reports success.
            /// </summary>
            public bool IsValid
            {
                get { return ((this.First?.ltt ?? false) && (this.Second?.ltt ?? false) && (this.Third?.ltt ?? false) && (this.Fourth?.ltt ?? false) && (this.Fifth?.ltt ?? false)); }
            }

            // The names its callers use.
            public ltrtrt l => this.First;
            public ltrtrt r => this.Second;
            public ltrtrt t => this.Third;
            public bool lt => this.IsValid;
        }

        /// <summary>
        /// Combine Points into a linear curve fit.
        /// </summary>
        /// <param name="positionType">
        /// The range position type.
        /// </param>
        /// <returns>
        /// The linear curve fit of the filtered points.
        /// </returns>
        public ltrtrt LinearFit(rlrltt positionType)
        {
            // Fits are cached per position type. This is safe because the filtered points never
            // change after construction.
            if (this.linearFits.TryGetValue(positionType, out var fit))
            {
                return fit;
            }
            List<rlrrrl> measurements = new List<rlrrrl>();
            foreach (var point in this.filteredPoints)
            {
                if (point != null && point.gnv != null)
                {
                    if (point.gnv.tlr.HasValue)
                    {
                        // Uses only the filtered, one-per-position points.
                        measurements.Add(new rlrrrl(point.gnv.tlr.Value, (float)point.rllrl(positionType)));
                    }
                }
            }
            fit = new ltrtrt(measurements, this.minimumPosition, this.maximumPosition, null);
            this.linearFits.Add(positionType, fit);
            return fit;
        }

        /// <summary>
        /// Combine Points into a linear curve fit.
        /// </summary>
        /// <returns>
        /// The linear curve fit of the filtered points.
        /// </returns>
        /// <remarks>
        /// This method calls <see cref="LinearFit(rlrltt)"/> using the internally stored position type.
        /// </remarks>
        public ltrtrt LinearFit()
        {
            return this.LinearFit(this.defaultPositionType);
        }

        private readonly Dictionary<rlrltt, ltrtrt> linearFits = new Dictionary<rlrltt, ltrtrt>();

        /// <summary>
        /// Combine Points into a polynomial curve fit.
        /// </summary>
        /// <param name="positionType">
        /// The range position type.
        /// </param>
        /// <returns>
        /// The polynomial curve fit of all valid points within the chart position limits.
        /// </returns>
        public tlrrrl PolynomialFit(rlrltt positionType)
        {
            // Uses every valid point, including repeats and zero values, limited to the chart
            // range.
            Func<rrtrll, bool> inRange = (p) => p.gnv.tlr.Value >= this.minimumPosition && p.gnv.tlr.Value <= this.maximumPosition;
            if (this.polynomialFits.TryGetValue(positionType, out var fit))
            {
                return fit;
            }
            fit = tlrrrt.l(from p in this.validPoints where inRange(p) select ((double)p.gnv.tlr.Value, p.rllrl(positionType)), null);
            this.polynomialFits.Add(positionType, fit);
            return fit;
        }

        private readonly Dictionary<rlrltt, tlrrrl> polynomialFits = new Dictionary<rlrltt, tlrrrl>();

        /// <summary>
        /// Polynomial Curve Fit.
        /// </summary>
        /// <remarks>
        /// This method calls <see cref="PolynomialFit(rlrltt)"/> using the internally stored position type.
        /// </remarks>
        public tlrrrl PolynomialFit()
        {
            return this.PolynomialFit(this.defaultPositionType);
        }

        /// <summary>
        /// Curve fit chosen by the algorithm version.
        /// </summary>
        /// <param name="positionType">
        /// The range position type.
        /// </param>
        /// <remarks>
        /// From algorithm version 2 the all-shots fit is used, otherwise the linear fit.
        /// </remarks>
        public ltrtrt BestFit(rlrltt positionType)
        {
            // Version 2 and above uses the all-shots fit; earlier versions use the linear fit.
            if (this.algorithmVersion >= 2)
            {
                return this.AllShotsFit(positionType);
            }
            return this.LinearFit(positionType);
        }

        /// <summary>
        /// Curve fit chosen by the algorithm version.
        /// </summary>
        /// <remarks>
        /// This method calls <see cref="BestFit(rlrltt)"/> using the internally stored position type.
        /// </remarks>
        public ltrtrt BestFit()
        {
            return this.BestFit(this.defaultPositionType);
        }

        /// <summary>
        /// All Polynomial Curve Fit.
        /// </summary>
        /// <param name="positionType">The range position type.</param>
        /// <returns>The fit of the averaged values at each chart position.</returns>
        /// <remarks>
        /// This fit combines all results (including doubles) in a global fit calculation.
        /// If the fit fails then the linear fit is applied.
        /// </remarks>
        public ltrtrt AllShotsFit(rlrltt positionType)
        {
            Func<rrtrll, bool> inRange = (p) => p.gnv.tlr.Value >= this.minimumPosition && p.gnv.tlr.Value <= this.maximumPosition;
            // Averages exclude values ≤ 0 and cover the same chart range as the polynomial fit.
            Func<rrtrll, bool> isUsable = (p) => inRange(p) && p.rllrl(positionType) > 0;
            Func<rrtrll, double> valueOf = (p) => p.rllrl(positionType);
            Func<IGrouping<int, rrtrll>, rlrrrl> average = (g) => new rlrrrl(g.Key, (float)ltttltr.rl(from p in g select valueOf(p)));
            if (this.allShotsFits.TryGetValue(positionType, out var fit))
            {
                return fit;
            }
            tlrrrl polynomial = this.PolynomialFit(positionType);
            // A failed polynomial fit falls back to the linear fit, and that fallback is cached
            // under this position type as well.
            if (polynomial.l)
            {
                var averages = from p in this.validPoints where isUsable(p) group p by p.gnv.tlr.Value into g select average(g);
                fit = ltrtrt.r(polynomial.r, polynomial.ll, polynomial.t * polynomial.ll, averages, this.minimumPosition, this.maximumPosition);
            }
            else
            {
                PointAnalysis.Log.Info($"All-shots fit failed ({polynomial.rt} AFMA values), using LCF");
                fit = this.LinearFit(positionType);
            }
            this.allShotsFits.Add(positionType, fit);
            return fit;
        }

        /// <summary>
        /// All Polynomial Curve Fit.
        /// </summary>
        /// <remarks>
        /// This method calls <see cref="AllShotsFit(rlrltt)"/> using the internally stored position type.
        /// </remarks>
        public ltrtrt AllShotsFit()
        {
            return this.AllShotsFit(this.defaultPositionType);
        }

        private readonly Dictionary<rlrltt, ltrtrt> allShotsFits = new Dictionary<rlrltt, ltrtrt>();

        /// <summary>
        /// Computes the best fit for each of five fixed position types; the fits are cached inside
        /// the methods they come from.
        /// </summary>
        public AccuracyFits Accuracy()
        {
            var fits = new AccuracyFits();
            fits.First = this.BestFit(rlrltt.t);
            fits.Second = this.BestFit(rlrltt.ll);
            fits.Third = this.BestFit(rlrltt.lr);
            fits.Fourth = this.BestFit(rlrltt.lt);
            fits.Fifth = this.BestFit(rlrltt.rl);

            return fits;
        }

        /// <summary>
        /// Return the point at the specified chart location.
        /// </summary>
        /// <param name="position">
        /// The chart location to return the point for.
        /// </param>
        /// <returns>
        /// The filtered point at the specified chart location, or null.
        /// </returns>
        public rrtrll PointAt(int position)
        {
            if (this.filteredByPosition.TryGetValue(position, out var point))
            {
                return point;
            }
            return null;
        }

        private rrtrll ReducedPointAt(int position)
        {
            if (this.reducedByPosition.TryGetValue(position, out var point))
            {
                return point;
            }
            return null;
        }

        /// <summary>
        /// Return the number of points supplied at the specified chart location.
        /// </summary>
        /// <param name="position">
        /// The chart location to return the number of points for.
        /// </param>
        /// <param name="includeZero">
        /// Whether points with a zero value are counted too.
        /// </param>
        /// <returns>
        /// The number of points at the specified chart location.
        /// </returns>
        public int PointCount(int position, bool includeZero = false)
        {
            // Count near-field point found at this chart position
            int count = 0;
            // Zero-valued points are excluded unless includeZero is set; without repeats in
            // pointsByPosition only the zero count is returned.
            if (includeZero)
            {
                this.zeroCounts.TryGetValue(position, out count);
            }
            if (this.pointsByPosition.TryGetValue(position, out var points) && points != null)
            {
                return points.Count + count;
            }
            return count;
        }

        /// <summary>
        /// Return the step size between repeats (if any) at the specified chart position.
        /// </summary>
        /// <param name="position">
        /// The chart location to return the distance between repeats.
        /// </param>
        public double? RepeatSpread(int position, rlrltt? positionType=default)
        {
            if (this.pointsByPosition.TryGetValue(position, out var points))
            {
                if (points.Count < 2)
                {
                    return null;
                }
                else
                {
                    var statistics = new ltttlll();
                    foreach (var point in points)
                    {
                        if (point != null)
                        {
                            statistics.Add(point.rllrl(positionType??this.defaultPositionType));
                        }
                    }
                    // Returns null for fewer than two points, or when either statistic is 0, which
                    // avoids a division by zero.
                    if (statistics.Max == 0 || statistics.Mean == 0)
                    {
                        return null;
                    }
                    return (statistics.Mean / statistics.Max);
                }
            }
            return (null);
        }

        /// <summary>
        /// Return the distance between repeats (if any) at the specified chart position.
        /// </summary>
        /// <param name="position">
        /// The chart location to return the distance between repeats.
        /// </param>
        public double? RepeatDistance(int position)
        {
            if (this.pointsByPosition.TryGetValue(position, out var points))
            {
                if (points.Count < 2)
                {
                    return null;
                }
                else
                {
                    // This position is present in pointsByPosition, so it also has a reduced
                    // point.
                    rrtrll reduced = this.ReducedPointAt(position);
                    double scale = reduced.rllrl(this.defaultPositionType);
                    double? smallest = null;
                    foreach (var point in points)
                    {
                        if (point != reduced)
                        {
                            double distance = Math.Abs(point.rllrl(this.defaultPositionType) - reduced.rllrl(this.defaultPositionType));
                            if (!smallest.HasValue || distance < smallest.Value)
                            {
                                smallest = distance;
                            }
                        }
                    }
                    if (!smallest.HasValue)
                    {
                        return null;
                    }
                    // The divisor is floored at 1000. For example, a gap of 20 around 500 gives
                    // 20/1000 = 0.02, while around 4000 it gives 0.005.
                    if (scale < 1000)
                    {
                        scale = 1000.0;
                    }
                    return smallest / scale;
                }
            }
            return (null);
        }

        /// <summary>
        /// Confidence rating for a single chart position measurement.
        /// </summary>
        public enum MeasurementConfidence
        {
            Good,
            Uncertain,
            Bad
        }

        public MeasurementConfidence GetConfidence(int position, double threshold)
        {
            // Two or more zero readings at a position mark it Bad, whatever its other points.
            if (this.zeroCounts.TryGetValue(position, out var zeroCount))
            {
                if (zeroCount >= 2)
                {
                    return MeasurementConfidence.Bad;
                }
            }
            // A zero threshold accepts any position with at least one non-zero point.
            if (threshold == 0 && this.PointCount(position) >= 1)
            {
                return MeasurementConfidence.Good;
            }
            double? distance = this.RepeatDistance(position);
            if (distance.HasValue)
            {
                if (distance.Value <= threshold)
                {
                    return MeasurementConfidence.Good;
                }
                else
                {
                    return MeasurementConfidence.Uncertain;
                }
            }
            // A single non-zero point, or no points at all, has no repeat distance and is treated
            // as Uncertain.
            return MeasurementConfidence.Uncertain;
        }

        /// <summary>
        /// Return the maximum separation between successive results in the range specified.
        /// </summary>
        /// <param name="range">
        /// The maximum range distance.
        /// </param>
        public double? MaximumDifference(double range)
        {
            // Returns the fit's ltl only when the fit succeeded and its lrr reaches range;
            // otherwise returns null.
            var fit = this.BestFit(this.defaultPositionType);
            if (fit.ltt && (fit.lrr >= range))
            {
                return new double?(fit.ltl);
            }
            else
            {
                return null;
            }
        }

        private static NORVOLIO.Debugging.Logger Log = LogManager.GetCurrentClassLogger();
    }
}
