/*
 * Condenses a run's results into medians of several measured quantities, plus two region values
 * taken from a reference. Create drops null results, results with rlrt set, and results without
 * gnv. It returns null when nothing remains. Each quantity only uses positive values, and the
 * median skips non-finite numbers. A quantity with no usable values stays null.
 */
global using rrtltl = NORVOLIO.FoCalIndex.RunSummary;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCalIndex;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCalIndex
{
    internal class RunSummary
    {
        public double? ScaleMedian;

        public double? OffsetMedian;

        public double? WidthMedian;

        public double? LevelMedian;

        public double? SpreadMedian;

        public double? RegionPrimary;

        public double? RegionSecondary;

        /// <summary>
        /// Short alias that forwards to Create.
        /// </summary>
        public static RunSummary l(IEnumerable<rrtrll> results, tlrrrl reference) => Create(results, reference);

        public static RunSummary Create(IEnumerable<rrtrll> results, tlrrrl reference)
        {
            // A null results sequence becomes an empty list and so yields a null summary.
            var valid = results?.Where(x => x is not null && !x.rlrt && x.gnv != null)?.ToList();
            if (valid == null)
                valid = [];


            if (valid.Count == 0)
                return null;

            // Only results whose gnw.r is positive are used, for both ScaleMedian and
            // OffsetMedian. An offset from a result without a positive scale is ignored.
            var scaled = valid.Where(x => x.gnw?.r > 0).ToList();
            // Both region values stay null without a reference or when reference.l is false.
            // RegionSecondary is also null when reference.tt is true.
            return new RunSummary
            {
                RegionPrimary = reference is null || !reference.l ? null : reference.ll,
                RegionSecondary = reference is null || !reference.l || reference.tt ? null : reference.t,
                ScaleMedian = Median(scaled.Select(x => (double)x.gnw.r)),
                OffsetMedian = Median(scaled.Select(x => x.gnw.l)),
                WidthMedian = Median(valid.Where(x => x.gnv.gop > 0).Select(x => x.gnv.gop)),
                LevelMedian = Median(valid.Where(x => x.gnv.lt > 0).Select(x => (double)x.gnv.lt)),
                SpreadMedian = Median(valid.Where(x => x.gnv.goq > 0).Select(x => x.gnv.goq)),
            };
        }

        private static double? Median(IEnumerable<double> values)
        {
            // Math.Abs(v) <= double.MaxValue is false for NaN and both infinities, so those values
            // are dropped before sorting.
            var sorted = values.Where(v => Math.Abs(v) <= double.MaxValue).OrderBy(v => v).ToArray();
            if (sorted.Length == 0)
                return null;

            // For example, [4, 1, 3] sorts to [1, 3, 4], and the odd length picks 3. [1, 2, 3, 4]
            // averages the two middle values, 0.5 * (2 + 3) = 2.5.
            return sorted.Length % 2 == 1
                ? sorted[(sorted.Length / 2)]
                : 0.5 * (sorted[(sorted.Length / 2) - 1] + sorted[(sorted.Length / 2)]);
        }
    }
}
