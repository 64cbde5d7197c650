/*
 * Fits five polynomial curves over focal length, one for each summary value (min, Q1, median, Q3,
 * max), and keeps them with their fit errors and an average sample count. Fit turns a
 * per-focal-length dictionary into five aligned point lists plus counts, then hands them to Build.
 * Build calls FitPoly once per curve. The double-keyed path also weights points by count and first
 * picks one shared degree through BestShapeDegree. FitPoly solves weighted least squares in a
 * centred, scaled variable with SolveLinearSystem and converts the result back to raw-x
 * coefficients. Stored data can only be loaded through the BinaryReader constructor.
 */
using LiteDB;
using NORVOLIO.FoCalDB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NORVOLIO.FoCal.Core._3._0
{
    class QCC : BinaryProfileObject
    {
        private static Debugging.Logger logger = Debugging.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each array holds seven coefficients with the highest power first, so index i multiplies
        /// x^(6 - i), which is how EvalPoly reads them. Build stores the min curve in Coeff, Q1 in
        /// CoeffMin, the median in CoeffMax, Q3 in CoeffStar and max in CoeffQual.
        /// </summary>
        public double[] Coeff = new double[7];
        public double[] CoeffMin = new double[7];
        public double[] CoeffMax = new double[7];
        public double[] CoeffStar = new double[7];
        public double[] CoeffQual = new double[7];
        /// <summary>
        /// One fit error per coefficient array, paired in declaration order; FitPoly computes each
        /// of them.
        /// </summary>
        public double FitError,FitErrorMin,FitErrorMax,FitErrorStar,FitErrorQual;
        /// <summary>
        /// Average of the per-focal-length sample counts; Build sets it and GetQuality grades it.
        /// </summary>
        public double NumStars;
        private const int version = 2;
        private const int degree = 6; // maximum polynomial degree

        /// <summary>
        /// Grades by NumStars: 1.9 is Low, 4.9 Acceptable, 7.9 High, and 8 or more Excellent.
        /// </summary>
        public DataQuality GetQuality()
        {
            if (NumStars < 2)
                return DataQuality.Low;
            if (NumStars < 5)
                return DataQuality.Acceptable;
            if (NumStars < 8)
                return DataQuality.High;
            return DataQuality.Excellent;
        }

        public QCC()
        {
        }

        /// <summary>
        /// Reads the version tag 2 as an int32. Then, for each of the five curves, it reads seven
        /// coefficient doubles and that curve's fit error, and finally NumStars: 4 + 5 × 8 × 8 + 8
        /// = 332 bytes. Any other tag throws before more bytes are read.
        /// </summary>
        public QCC(BinaryReader reader)
        {
            if (reader.ReadInt32() != version)
                throw new Exception("QCC: Invalid Version");

            Coeff = new double[degree + 1];
            for (int i = 0; i < degree + 1; i++)
                Coeff[i] = reader.ReadDouble();
            FitError=reader.ReadDouble();

            CoeffMin = new double[degree + 1];
            for (int i = 0; i < degree + 1; i++)
                CoeffMin[i] = reader.ReadDouble();
            FitErrorMin = reader.ReadDouble();

            CoeffMax = new double[degree + 1];
            for (int i = 0; i < degree + 1; i++)
                CoeffMax[i] = reader.ReadDouble();
            FitErrorMax = reader.ReadDouble();

            CoeffStar = new double[degree + 1];
            for (int i = 0; i < degree + 1; i++)
                CoeffStar[i] = reader.ReadDouble();
            FitErrorStar = reader.ReadDouble();

            CoeffQual = new double[degree + 1];
            for (int i = 0; i < degree + 1; i++)
                CoeffQual[i] = reader.ReadDouble();
            FitErrorQual = reader.ReadDouble();

            NumStars = reader.ReadDouble();
        }

        public byte[] ToBytes()
        {
            throw new Exception("Not supported");
        }

        /// <summary>
        /// Points whose QD is null are skipped, but the fit range still comes from all keys,
        /// widened outward to whole numbers: keys 17.5..55.2 give 17..56. Each count is added to
        /// data in the same order as the points, because FitPoly indexes weights by point position.
        /// Build runs in robust mode here, so the counts become weights.
        /// </summary>
        public static QCC Fit(Dictionary<double, QD> points)
        {
            List<PointD> minPts = new List<PointD>();
            List<PointD> q1Pts = new List<PointD>();
            List<PointD> medianPts = new List<PointD>();
            List<PointD> q3Pts = new List<PointD>();
            List<PointD> maxPts = new List<PointD>();
            List<double> data = new List<double>();
            foreach (var d in points)
            {
                if (d.Value != null)
                {
                    minPts.Add(new PointD((float)d.Key, (float)d.Value.Min));
                    q1Pts.Add(new PointD((float)d.Key, (float)d.Value.Q1));
                    medianPts.Add(new PointD((float)d.Key, (float)d.Value.Median));
                    q3Pts.Add(new PointD((float)d.Key, (float)d.Value.Q3));
                    maxPts.Add(new PointD((float)d.Key, (float)d.Value.Max));
                    data.Add(d.Value.Count);
                }
            }

            return Build(minPts, q1Pts, medianPts, q3Pts, maxPts, data, (int)Math.Floor(points.Keys.Min()), (int)Math.Ceiling(points.Keys.Max()), true);
        }

        /// <summary>
        /// Same flow for integer keys, except that every value must be non-null, the key range is
        /// used as it is, and Build runs unweighted at degree 6, still capped by the number of
        /// distinct keys.
        /// </summary>
        public static QCC Fit(Dictionary<int, QD> points)
        {
            List<PointD> minPts = new List<PointD>();
            List<PointD> q1Pts = new List<PointD>();
            List<PointD> medianPts = new List<PointD>();
            List<PointD> q3Pts = new List<PointD>();
            List<PointD> maxPts = new List<PointD>();
            List<double> data = new List<double>();
            foreach (var d in points)
            {
                minPts.Add(new PointD((float)d.Key, (float)d.Value.Min));
                q1Pts.Add(new PointD((float)d.Key, (float)d.Value.Q1));
                medianPts.Add(new PointD((float)d.Key, (float)d.Value.Median));
                q3Pts.Add(new PointD((float)d.Key, (float)d.Value.Q3));
                maxPts.Add(new PointD((float)d.Key, (float)d.Value.Max));
                data.Add(d.Value.Count);
            }

            return Build(minPts, q1Pts, medianPts, q3Pts, maxPts, data, points.Keys.Min(), points.Keys.Max(), false);
        }

        /// <summary>
        /// An empty data list makes Average throw. If any single curve fails, the whole result is
        /// null, so callers get either all five fits or none.
        /// </summary>
        static QCC Build(List<PointD> minPts, List<PointD> q1Pts, List<PointD> medianPts, List<PointD> q3Pts, List<PointD> maxPts, List<double> data, int min, int max, bool robust = false)
        {
            QCC ret = new QCC();
            ret.NumStars = data.Average();
            // In robust mode the counts double as weights, so a focal length with 12 samples pulls
            // the fit twelve times as hard as one with 1.
            List<double> weightsIfRobust = robust ? data : null;

            // When robust, every curve uses the degree chosen from the median curve;
            // otherwise each curve uses the maximum `degree`.
            int shapeDeg = robust
                ? BestShapeDegree(medianPts, min, max, weightsIfRobust)
                : degree;

            ret.Coeff = FitPoly(minPts, min, max, out ret.FitError, weightsIfRobust, shapeDeg);
            ret.CoeffMin = FitPoly(q1Pts, min, max, out ret.FitErrorMin, weightsIfRobust, shapeDeg);
            ret.CoeffMax = FitPoly(medianPts, min, max, out ret.FitErrorMax, weightsIfRobust, shapeDeg);
            ret.CoeffStar = FitPoly(q3Pts, min, max, out ret.FitErrorStar, weightsIfRobust, shapeDeg);
            ret.CoeffQual = FitPoly(maxPts, min, max, out ret.FitErrorQual, weightsIfRobust, shapeDeg);

            if (ret.Coeff == null || ret.CoeffMin == null || ret.CoeffMax == null || ret.CoeffStar == null || ret.CoeffQual == null)
            {
                logger.Info("QCC - Failed to generate coefficients");
                return null;
            }

            return ret;
        }

        // Chooses a polynomial degree (3..degree) for the given curve. Fits whose value stays
        // within 0.05..2.0 at every measured focal length are preferred. Among the fits whose
        // weighted error is close to the best one, the highest degree whose curve changes
        // direction at most once is taken; failing that, the lowest of them.
        internal static int BestShapeDegree(List<PointD> respPts, int min, int max, IList<double> weights)
        {
            // FitPoly can cap a requested degree by the number of distinct focal lengths, so
            // several entries may hold the same fit.
            Dictionary<int, (double[] coeff, double err)> fits = new Dictionary<int, (double[] coeff, double err)>();
            for (int d = 3; d <= degree; d++)
            {
                double[] coeff = FitPoly(respPts, min, max, out _, weights, d);
                if (coeff != null)
                    fits[d] = (coeff, WeightedRms(respPts, min, max, weights, coeff));
            }

            if (fits.Count == 0)
                return degree;

            // These are the distinct in-range focal lengths in ascending order, so direction
            // changes are read along focal length.
            List<double> xs = respPts.Where(p => p.X >= min && p.X <= max).Select(p => (double)p.X).Distinct().OrderBy(x => x).ToList();
            // If no fit stays within 0.05..2.0 at these points, every fit stays in the pool rather
            // than none.
            List<int> bounded = fits.Keys.Where(d => IsBounded(fits[d].coeff, xs)).ToList();
            Dictionary<int, (double[] coeff, double err)> pool = bounded.Count > 0
                ? fits.Where(kv => bounded.Contains(kv.Key)).ToDictionary(kv => kv.Key, kv => kv.Value)
                : fits;

            double bestErr = pool.Values.Min(v => v.err);
            double meanY = respPts.Average(p => p.Y);
            // The cut mixes a relative and an absolute part: with bestErr 0.04 and meanY 1.0 it is
            // 0.04 × 1.25 + 0.002 = 0.052. meanY covers all points, including those outside
            // min..max.
            List<int> candidates = pool.Where(kv => kv.Value.err <= bestErr * 1.25 + 0.002 * meanY).Select(kv => kv.Key).OrderByDescending(d => d).ToList();

            foreach (int d in candidates)
            {
                // Candidates run from the highest degree down, and 0.005 is the relative band
                // inside which a step counts as flat.
                if (CountDirectionChanges(xs.Select(x => EvalPoly(fits[d].coeff, x)).ToList(), 0.005) <= 1)
                    return d;
            }
            return candidates.Min();
        }

        /// <summary>
        /// Every value must lie within 0.05..2.0. A null array fails, and an empty xs passes
        /// because All is true on an empty sequence.
        /// </summary>
        public static bool IsBounded(double[] coeff, IEnumerable<double> xs)
        {
            return coeff != null && xs.All(x =>
            {
                double v = EvalPoly(coeff, x);
                return v >= 0.05 && v <= 2.0;
            });
        }

        /// <summary>
        /// Expects at least seven coefficients with the highest power first: coeff[0] multiplies
        /// x^6 and coeff[6] is the constant term.
        /// </summary>
        static double EvalPoly(double[] coeff, double x)
        {
            double sum = 0.0;
            for (int i = 0; i <= degree; i++)
                sum += coeff[i] * Math.Pow(x, degree - i);
            return sum;
        }

        /// <summary>
        /// Unlike FitPoly's error, this skips points outside min..max and weights by position, with
        /// missing or non-positive weights counting as 1. With no in-range weight it returns
        /// double.MaxValue, which ranks that fit last among errors.
        /// </summary>
        static double WeightedRms(List<PointD> pts, int min, int max, IList<double> weights, double[] coeff)
        {
            double weightSum = 0.0, errSum = 0.0;
            for (int i = 0; i < pts.Count; i++)
            {
                if (pts[i].X < min || pts[i].X > max)
                    continue;
                double w = (weights != null && weights[i] > 0) ? weights[i] : 1d;
                errSum += w * Math.Pow(pts[i].Y - EvalPoly(coeff, pts[i].X), 2);
                weightSum += w;
            }

            if (!(weightSum > 0))
                return double.MaxValue;
            return Math.Sqrt(errSum / weightSum);
        }

        /// <summary>
        /// Counts sign flips of the trend and ignores moves within ±tolerance of the last accepted
        /// value; the reference moves only on a counted step. For 1.0, 0.9, 0.8, 0.85, 0.9 at 0.005
        /// the steps go down, down, up, up, giving 1. At least one value is required, because
        /// values[0] is read directly.
        /// </summary>
        static int CountDirectionChanges(List<double> values, double tolerance)
        {
            int changes = 0;
            int lastDir = 0;
            double reference = values[0];
            foreach (double v in values.Skip(1))
            {
                int dir = v > reference * (1 + tolerance) ? 1 : v < reference * (1 - tolerance) ? -1 : 0;
                if (dir != 0)
                {
                    if (lastDir != 0 && dir != lastDir)
                        changes++;
                    lastDir = dir;
                    reference = v;
                }
            }
            return changes;
        }

        /// <summary>
        /// Returns seven coefficients, highest power first, or null when there is no usable
        /// in-range point, the normal equations are singular, or a coefficient is not finite. If
        /// weights are given, they must line up with pts by index.
        /// </summary>
        internal static double[] FitPoly(List<PointD> pts, int min, int max, out double err, IList<double> weights = null, int maxDegree = degree)
        {
            err = 0.0;
            // The original indices are kept so that each weight stays paired with its point after
            // filtering.
            List<int> idxList = Enumerable.Range(0, pts.Count).Where(i => pts[i].X >= min && pts[i].X <= max).ToList();
            List<PointD> segment = idxList.Select(i => pts[i]).ToList(); // Safe subset for basis
            List<double> segmentWeights = idxList.Select(i => (weights != null && weights[i] > 0) ? weights[i] : 1d).ToList();

            // Unusable (NaN / Infinity) points would make the fit garbage.
            if (segment.Count == 0 || segment.Any(p => double.IsNaN(p.X) || double.IsNaN(p.Y) || double.IsInfinity(p.X) || double.IsInfinity(p.Y)))
            {
                logger.Info($"Curve fit: no usable points ({segment.Count} in range {min}..{max}, {pts.Count} supplied)");
                return null;
            }

            // The requested degree is capped by the number of distinct focal lengths (a
            // degree-n polynomial needs n+1 distinct points to be determined).
            int maxDegByData = Math.Min(Math.Min(maxDegree, 6), segment.Select(p => p.X).Distinct().Count() - 1);

            int n = maxDegByData;
            // Mapping x to t = (x - centre) / scale puts the in-range points within -1..1, which
            // keeps powers up to t^6 of similar size in the sums. A single distinct x gives degree
            // 0 and scale 0, reset to 1, so only a constant is fitted.
            double centre = (segment.Min(p => p.X) + segment.Max(p => p.X)) / 2;
            double scale = (segment.Max(p => p.X) - segment.Min(p => p.X)) / 2;
            if (scale == 0) scale = 1;
            int m = n + 1;

            // Builds the weighted normal equations over the in-range points: A[i,j] sums w·t^i·t^j
            // and b[i] sums w·t^i·y.
            double[,] A = new double[m, m];
            double[] b = new double[m];
            for (int idx = 0; idx < segment.Count; idx++)
            {
                PointD p = segment[idx];
                double w = segmentWeights[idx];
                double t = (p.X - centre) / scale;
                // Basis evaluated at the centred, scaled t.
                double[] basis = new double[m];
                basis[0] = 1.0;
                for (int k = 1; k < m; k++) basis[k] = basis[k - 1] * t;
                for (int i = 0; i < m; i++)
                {
                    b[i] += w * basis[i] * p.Y;
                    for (int j = 0; j < m; j++)
                        A[i, j] += w * basis[i] * basis[j];
                }
            }

            double[] cCentred = SolveLinearSystem(A, b);
            if (cCentred == null)
            {
                logger.Info($"Curve fit: singular system (degree {n}, x = {string.Join(", ", segment.Select(p=>(float)p.X))})");
                return null;
            }

            // Convert the centred polynomial back to power-of-x coefficients by expanding
            // each ((x - centre) / scale)^i term in raw x and combining like powers.
            double[] raw = new double[degree + 1];
            // For n = 1, centre 50, scale 20 and centred coefficients a and b, this gives raw[0] =
            // a - 2.5b and raw[1] = b / 20; powers above n stay 0.
            for (int i = 0; i <= n; i++)
            {
                double ci = cCentred[i] / Math.Pow(scale, i);
                for (int k = 0; k <= i; k++)
                    raw[k] += ci * Binomial(i, k) * Math.Pow(-centre, i - k);
            }
            
            // Reversing raw puts the highest power first, the order that EvalPoly and the stored
            // arrays use.
            double[] coeff = new double[7];
            for (int i = 0; i <= degree; i++)
                coeff[i] = raw[degree - i];

            // Reject fits with non-finite coefficients (can happen even with usable data).
            if (coeff.Any(c => double.IsNaN(c) || double.IsInfinity(c)))
            {
                logger.Info($"Curve fit: non-finite coefficients");
                return null;
            }


            // The error is unweighted and covers every supplied point, including those outside
            // min..max. It is the square root of the summed squared residuals divided by the mean
            // Y: residuals 0.1 and 0.2 with mean Y 1.0 give sqrt(0.05) ≈ 0.224.
            double errSum = 0.0, ySum = 0.0;
            foreach (var p in pts)
            {
                double predict = 0.0;
                for (int i = 0; i <= degree; i++)
                    predict += coeff[i] * Math.Pow(p.X, degree - i);
                errSum += Math.Pow(p.Y - predict, 2);
                ySum += p.Y;
            }

            err = Math.Sqrt(errSum) / (ySum / pts.Count);
            return coeff;
        }

        /// <summary>
        /// Computes n choose k as a running product in doubles: for n = 4, k = 2 it goes 3, then 3
        /// × 4 / 2 = 6.
        /// </summary>
        static double Binomial(int n, int k)
        {
            double result = 1.0;
            for (int i = 1; i <= k; i++)
                result = result * (n - k + i) / i;
            return result;
        }

        /// <summary>
        /// Gaussian elimination with partial pivoting, run on copies so the caller's A and b are
        /// left as they were. A best pivot below 1e-12 in absolute value returns null, which
        /// FitPoly reports as a singular system.
        /// </summary>
        static double[] SolveLinearSystem(double[,] A, double[] b)
        {
            int n = b.Length;
            double[,] a = (double[,])A.Clone();
            double[] x = (double[])b.Clone();

            for (int p = 0; p < n; p++)
            {
                // Picking the row with the largest entry in this column as the pivot keeps
                // rounding error from growing during elimination.
                int max = p;
                for (int i = p + 1; i < n; i++)
                {
                    if (Math.Abs(a[i, p]) > Math.Abs(a[max, p]))
                        max = i;
                }

                if (Math.Abs(a[max, p]) < 1e-12)
                    return null;

                if (max != p)
                {
                    for (int j = 0; j < n; j++)
                    {
                        double temp = a[p, j];
                        a[p, j] = a[max, j];
                        a[max, j] = temp;
                    }
                    double tempb = x[p];
                    x[p] = x[max];
                    x[max] = tempb;
                }

                for (int i = p + 1; i < n; i++)
                {
                    double factor = a[i, p] / a[p, p];
                    for (int j = p; j < n; j++)
                        a[i, j] -= factor * a[p, j];
                    x[i] -= factor * x[p];
                }
            }

            double[] result = new double[n];
            // Back substitution from the last row upward, using the upper-triangular matrix that
            // elimination left behind.
            for (int i = n - 1; i >= 0; i--)
            {
                double sum = x[i];
                for (int j = i + 1; j < n; j++)
                    sum -= a[i, j] * result[j];
                result[i] = sum / a[i, i];
            }
            return result;
        }

        public void FromBytes(byte[] bytes)
        {
            throw new NotSupportedException();
        }
    }
}
