/*
 * Compares two run summaries and sets one rrtlrt flag for each quantity that moved past its
 * threshold. rrtlrt.l serves as the result with no changes. Most quantities use the absolute log
 * of their ratio, so a rise and a fall by the same factor count equally. The offset uses an
 * absolute difference instead.
 */
global using rrtltr = NORVOLIO.FoCalIndex.RunSummaryComparer;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCalIndex;
using System;

namespace NORVOLIO.FoCalIndex
{
    internal static class RunSummaryComparer
    {
        public static rrtlrt l(RunSummary previous, RunSummary current) => Compare(previous, current);

        public static rrtlrt Compare(RunSummary previous, RunSummary current)
        {
            // A missing summary on either side reports no change.
            if (previous is null || current is null)
                return rrtlrt.l;

            var changes = rrtlrt.l;

            // For example, a primary region going from 100 to 120 gives |ln 1.2| ≈ 0.18, which is
            // above 0.15 and sets the flag.
            if (LogRatio(previous.RegionPrimary, current.RegionPrimary) > 0.15)
                changes |= rrtlrt.r;

            if (LogRatio(previous.RegionSecondary, current.RegionSecondary) > 0.35)
                changes |= rrtlrt.t;

            if (LogRatio(previous.ScaleMedian, current.ScaleMedian) > 0.07)
                changes |= rrtlrt.ll;

            // The offset is compared by absolute difference, not ratio. For example, going from
            // 2.0 to 3.6 moves by 1.6 and sets the flag.
            if (previous.OffsetMedian is not null && current.OffsetMedian is not null && Math.Abs((double)(current.OffsetMedian - previous.OffsetMedian)) > 1.5)
                changes |= rrtlrt.lr;

            // This value equals twice |log2 ratio|. For example, width 100 to 106 gives log2 1.06
            // ≈ 0.084, doubled ≈ 0.168, which is above 0.15 and sets the flag.
            if ((2d * LogRatio(previous.WidthMedian, current.WidthMedian)) / Math.Log(2) > 0.15)
                changes |= rrtlrt.lt;

            // Level is measured in log2 units. A change of about 1.32 times reaches 0.4, and a
            // doubling gives 1.
            if (LogRatio(previous.LevelMedian, current.LevelMedian) / Math.Log(2) > 0.4)
                changes |= rrtlrt.rl;

            if (LogRatio(previous.SpreadMedian, current.SpreadMedian) / Math.Log(2) > 2.2)
                changes |= rrtlrt.rr;

            return changes;
        }

        /// <summary>
        /// Returns 0 when either value is null, zero or negative, so a missing or non-positive
        /// median never sets a flag. For example, 100 to 110 gives |ln 1.1| ≈ 0.095.
        /// </summary>
        private static double LogRatio(double? previous, double? current) => previous > 0d && current > 0d ? Math.Abs(Math.Log((double)(current / previous))) : 0d;

        /// <summary>
        /// Compare uses its own literal values, so changing these constants alone does not change
        /// its results.
        /// </summary>
        public const double PrimaryThreshold = 0.15;

        public const double SecondaryThreshold = 0.35;

        public const double ScaleThreshold = 0.07;

        public const double OffsetThreshold = 1.5;

        public const double WidthThreshold = 0.15;

        public const double LevelThreshold = 0.4;

        public const double SpreadThreshold = 2.2;
    }
}
