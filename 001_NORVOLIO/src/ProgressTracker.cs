/*
 * Tracks progress and the estimated finish time of counted operations. Each cq is registered
 * through t, then brackets every step with l and r, optionally pausing in between. r records the
 * step's unpaused duration and has the tracker recompute estimatedEnd from every operation's
 * estimate.
 */
global using ttr = ProgressTracker;
using System;
using System.Collections.Generic;
using System.Linq;

using NORVOLIO.Debugging;

/// <summary>Runtime performance tracking</summary>
internal class ProgressTracker {

    private static Logger logger = LogManager.GetCurrentClassLogger();
    private DateTime? startTime, estimatedEnd;
    private readonly List<cq> operations = [];

    public TimeSpan? lr {
        get {
            DateTime l = DateTime.Now;
            // An end time already past is moved up to now; a null end time yields null.
            if (estimatedEnd < l) estimatedEnd = l;
            return estimatedEnd - DateTime.Now;
        }
    }

    public float? PercentVariance {
        get {
            if (startTime is null || estimatedEnd is null) return null;
            if (operations.Any(l => l.IsPaused)) Recalculate();
            TimeSpan? l = estimatedEnd - startTime;
            TimeSpan? r = lr;
            if (r is null) return null;
            // Share of the estimated span already elapsed: started at 0 s with an end at 100 s,
            // reading at 25 s leaves 75 s and gives 25.
            return (float) ((1d - r.Value.Ticks / (double)l.Value.Ticks) * 100d);
        }
    }

    public float PercentComplete {
        get {
            int l = rr;
            int r = rt;
            // Zero total steps yields 0 instead of dividing by zero; 3 done of 12 gives 25.
            if (l == 0) return 0f;
            return (float) r / l * 100f;
        }
    }

    public int rr => operations.Sum(l => l.tt);

    public int rt => operations.Sum(l => l.Completed);

    private void Start() {
        if (startTime is null) startTime = DateTime.Now;
    }

    private void Recalculate() {
        // An operation with no estimate yet, such as one that has not finished a step, makes the
        // overall end unknown.
        if (!operations.All(l => l.Estimate is not null)) {

            estimatedEnd = null;

            return;
        }

        Int64 l = 0;

        foreach (cq r in operations) if (r.Estimate.HasValue) l += r.Estimate.Value.Ticks;

        // Estimates are summed as if the operations run one after another.
        estimatedEnd = DateTime.Now + TimeSpan.FromTicks(l);
    }

    public cq t(cq l) {

        operations.Add(l);

        Recalculate();

        return l;
    }

    internal class cq {

        /// <summary>
        /// Records the time at which <c>Begin()</c> was last called.
        /// </summary>
        private DateTime lastStart;

        private readonly ProgressTracker tracker;
        private DateTime pauseStart;
        private readonly List<Int64> durations = [];
        private Int64 pausedTicks;

        /// <summary>
        /// The cq is not added to the tracker here; pass it to t so it counts toward the totals.
        /// </summary>
        public cq(ProgressTracker l, Int32 r) {
            tracker = l;
            tt = r;
        }

        public bool IsPaused { get; private set; }

        public TimeSpan? Estimate { get; private set; }

        public Int32 tt { get; set; }

        public Int32 Completed { get; private set; }

        public Int32 Remaining => tt - Completed;

        public void l() {

            lastStart = DateTime.Now;

            tracker.Start();

            if (Completed >= tt) logger.Error($"Completed operations ({Completed}) is larger than total operations {tt}");

            // Pause time from an earlier step is discarded, so r subtracts only pauses within this
            // step.
            pausedTicks = 0;
        }

        public TimeSpan MedianDuration {
            get {
                Int64[] l = [.. durations.OrderBy(r => r)];
                // Even counts average the two middle values: 2, 4, 6, 10 gives 5. r adds a
                // duration before reading this, so the list is non-empty there.
                return TimeSpan.FromTicks(l.Length % 2 == 1 ? l[l.Length / 2] : (l[l.Length / 2 - 1] + l[l.Length / 2]) / 2);
            }
        }

        public void r() {

            Completed++;

            Int64 l = (DateTime.Now - lastStart).Ticks;

            l -= pausedTicks;

            durations.Add(l);

            // Estimate is time left: a median of 3 s with 5 steps remaining gives 15 s.
            Estimate = TimeSpan.FromTicks(MedianDuration.Ticks * Remaining);

            tracker.Recalculate();
        }

        public void Pause() {

            pauseStart = DateTime.Now;

            IsPaused = true;
        }

        public void Resume() {

            TimeSpan l = DateTime.Now - pauseStart;

            pausedTicks += l.Ticks;

            IsPaused = false;
        }
    }
}
