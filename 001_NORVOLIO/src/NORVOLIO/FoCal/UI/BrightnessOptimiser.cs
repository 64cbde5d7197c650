/*
 * Moves a controller one step at a time while reading a per-frame centroid value (fjm), to find
 * and optionally confirm the position where that value is highest. Optimise is the entry point. It
 * measures or accepts a baseline, then calls SearchPeak for up to ten iterations, reversing the
 * shared direction field after each one and counting results that land near or above the best
 * value so far. Every reading goes through MeasureCentroid, which retries frame requests and
 * passes frames to Analyse. Public entry points save the controller's isLive state, call
 * rrlll(true) if it was off, and restore it in finally. Optimise also creates the report buffer
 * that SearchPeak appends its tab-separated trace to, so SearchPeak must run only after Optimise
 * has set it.
 */
global using tllrl = NORVOLIO.FoCal.UI.BrightnessOptimiser;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORVOLIO.FoCal.UI
{
    class BrightnessOptimiser
    {
        private static readonly Debugging.Logger logger = Debugging.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// When true (the default), CheckAutoOffset and PrepareMeasurement read the orthogonal flag
        /// and stop early if it is missing or false. When false, CheckAutoOffset returns Ok at once
        /// and PrepareMeasurement goes straight to zoom and stabilisation.
        /// </summary>
        private bool checkSetup = true;
        /// <summary>
        /// When true, MeasureBaseline returns Ok even if the relative spread of its ten fluxes
        /// exceeds 0.03.
        /// </summary>
        private bool ignoreFluxSpread;
        private readonly tltlrl controller;
        /// <summary>
        /// Recreated at the start of each Optimise call and appended to by SearchPeak, so it is
        /// null until Optimise has run.
        /// </summary>
        private StringBuilder report;
        /// <summary>
        /// Each frame request waits up to ProfileTimeout, and each retry loop makes at most
        /// ProfileAttempts tries.
        /// </summary>
        private const int ProfileTimeout = 1000;
        private const int ProfileAttempts = 3;
        /// <summary>
        /// Either delegate may be null: Report then does nothing and IsCancelled returns false.
        /// </summary>
        private readonly Action<string> statusUpdate;
        private readonly Func<bool> cancelRequested;
        /// <summary>
        /// Shared state: Optimise sets and reverses it, and SearchPeak moves one step in it before
        /// each reading.
        /// </summary>
        private tltllr.Polarity direction;

        public bool CheckSetup { get => checkSetup; set => checkSetup = value; }
        public bool IgnoreFluxSpread { get => ignoreFluxSpread; set => ignoreFluxSpread = value; }

        public BrightnessOptimiser(tltlrl f, Action<string> update, Func<bool> af)
        {
            statusUpdate = update;
            cancelRequested = af;
            controller = f;
        }

        private void Report(string message)
        {
            var a = statusUpdate;

            if (!(a is not null))
                return;

            a(message);
        }

        /// <summary>
        /// Logs a warning on every call that finds a cancel, so callers polling in loops log once
        /// per check.
        /// </summary>
        private bool CheckCancelled()
        {
            if (IsCancelled())
            {
                logger.Warning("Operation cancelled");
                return true;
            }

            return false;
        }

        private tltllr.EvfFrame AcquireProfile()
        {
            tltllr.EvfFrame azm = null;

            for (int i = 0; i < ProfileAttempts; i++)
            {
                azm = controller.rrllr(ProfileTimeout);

                if (azm is not null)
                    return azm;

                logger.Warning($"Profile acquisition failed; retrying {i + 1}/{ProfileAttempts}...");
            }

            logger.Critical("Didn't manage to get a profile - this  is likely a configuration error; please check the details and save logs then restart RT'L FoCal");

            throw new System.Exception("Couldn't acquire profiles");
        }

        /// <summary>
        /// Returns null when the frame, the region from rlrlll.lr or the centroid from ltrltr.ll is
        /// missing. Frame Data is optional; without it Fit, Bounds and Box stay null.
        /// </summary>
        private Measurement Analyse(tltllr.EvfFrame profile)
        {
            if (profile is null)
                return null;

            var region = rlrlll.lr(profile.ImageData);

            if (region is null)
                return null;

            Measurement a = new();

            // ltrltr.ll fills Region through its out parameter, and Region is read below to size
            // Box.
            a.Centroid = ltrltr.ll(region, out a.Region);

            if (a.Centroid is null)
                return null;

            var profileData = profile.Data;

            if (profileData is not null)
            {
                a.Fit = profileData.EVFSize;

                a.Bounds = profileData.DisplayFocusRect;

                // Box is offset from the Bounds origin by half the difference between each Bounds
                // extent and the matching region size. For example, b.rr 100, b.gbe 200 and c.gbp
                // 50 give x = 100 + 150 / 2 = 175.
                if (a.Bounds.HasValue)
                {
                    var b = a.Bounds.Value;
                    var c = a.Region.lrt;
                    var x = b.rr + (b.gbe - c.gbp) / 2;
                    var y = b.tl + (b.gbf - c.r) / 2;

                    a.Box = new(x, y, c.gbp, c.r);
                }
            }

            return a;
        }

        /// <summary>
        /// Makes up to three attempts; a missing frame and a frame that Analyse rejects each use up
        /// one. After the third failure it logs an error and returns null rather than throwing.
        /// </summary>
        private Measurement MeasureCentroid()
        {
            for (int i = 0; i < ProfileAttempts; i++)
            {
                var azm = controller.rrllr(ProfileTimeout);

                if (azm is null)
                {
                    logger.Warning($"Profile acquisition failed; retrying {i + 1}/{ProfileAttempts}...");

                    continue;
                }

                var a = Analyse(azm);

                if (a is not null)
                    return a;

                logger.Warning($"Centroid calculation failed; retrying {i + 1}/{ProfileAttempts}...");
            }

            logger.Error("Couldn't get a valid centroid confirmation");

            return null;
        }

        /// <summary>
        /// Requests frames until one arrives or three attempts pass, without logging each retry.
        /// Returns the frame Data's IsDisplayFocusCentred, or null when no frame arrived or the
        /// frame carried no Data.
        /// </summary>
        private bool? GetOrthogonalFlag()
        {
            tltllr.EvfFrame azm = null;

            for (int i = 0; i < ProfileAttempts; i++)
            {
                azm = controller.rrllr(ProfileTimeout);

                if (!(azm is null))
                    break;

            }
            if (azm is null)
            {
                logger.Error("Couldn't measure current centroid profile");

                return null;
            }
            var profileData = azm.Data;

            if (profileData is null)
                return null;

            return profileData.IsDisplayFocusCentred;
        }

        /// <summary>
        /// Reads the orthogonal flag at 10x zoom with the isLive state switched on. The original
        /// state is restored in finally, including on the early returns.
        /// </summary>
        public AutoOffsetResult CheckAutoOffset()
        {
            if (!CheckSetup)
                return AutoOffsetResult.Ok;

            // isLive keeps the state read from rtltl so finally can restore it exactly, instead of
            // always switching it off.
            bool isLive = controller.rtltl();

            if (!isLive)
                controller.rrlll(true);

            try
            {
                bool? b;

                if (CheckSetup)
                {
                    // Here rrtrr and the zoom change come before the flag is read, whereas
                    // PrepareMeasurement reads the flag before changing zoom.
                    controller.rrtrr();

                    controller.rrlrl(tltllr.EVFZoomValue.Zoom10x);

                    b = this.GetOrthogonalFlag();

                    if (!(b.HasValue))
                    {
                        logger.Error("Couldn't determine orthogonal flag");
                        
                        return AutoOffsetResult.Failed;
                    }

                    if (!b.Value)
                        return AutoOffsetResult.NotOrthogonal;
                }

                return AutoOffsetResult.Ok;
            }
            finally
            {
                controller.rrlll(isLive);
            }
        }

        /// <summary>
        /// Moves one step per reading, for at most 50 steps, and stops once brightness has clearly
        /// fallen or passed its peak; with targetRatio it also stops at the first reading above
        /// targetRatio times the running maximum. Returns null on cancel, after five consecutive
        /// missing centroids, or when 50 steps end without a stop. iter &gt; 0 relaxes the stop
        /// tests, and flags only chooses the status message.
        /// </summary>
        private Measurement SearchPeak(int iter, double initialTL, int flags, double? targetRatio)
        {
            Measurement best = null;
            int risingCount = 0;
            int fallingCount = 0;
            int lostCount = 0;
            bool focusAchieved = false;
            bool defocusAchieved = false;
            bool centroidLost = false;
            // Four significant rises set focusAchieved, four significant falls set
            // defocusAchieved, and five missing readings in a row end the search.
            int risingLimit = 4;
            int fallingLimit = 4;
            int lostLimit = 5;

            if (CheckCancelled())
                return null;

            // The running maximum starts at the caller's reference, so ratios are measured against
            // the best value already known, not only this search's readings.
            double maxFlux = initialTL;

            // Window of recent fluxes, constructed with 3. ltttrll.l over it is taken before and
            // after each new reading and the two results are compared.
            ltttrlt<double> lastVals = new(3);

            report.AppendLine($"Direction {tltlll.r(this.direction)}");
            report.AppendLine($"Initial TL: {initialTL}");

            if (targetRatio is not null)
                report.AppendLine("Searching for target ratio");

            // Header for the tab-separated row that each step appends, column by column in this
            // order.
            report.AppendLine("Previous\tFlux\tAverage\tBest\tRising\tFalling\tRatio\tGradient\tPercent\tFocus\tDefocus\tNearPeak\tDropped\tLost");

            for (int step = 0; step < 50; step++)
            {
                // Taken before this step's reading enters the window, so diff is the value the new
                // one is compared with; it is 0 on the first step.
                double diff = (lastVals.Any() ? ltttrll.l(lastVals) : 0);

                report.Append(diff + "\t");

                if (targetRatio is not null)
                {
                    Report(UIMsgStrings.ttrr);
                }
                else
                {
                    Report(flags == 0 ? UIMsgStrings.ttrt : UIMsgStrings.tttl);
                }

                // Captured before the move, so the Best column and the percent below refer to the
                // best before this step.
                double bestFlux = best is not null ? best.Centroid.fjm : 0;

                if (CheckCancelled())
                    return null;

                // One step in the shared direction; the reading below reflects the new position.
                controller.rrllt(this.direction, tltllr.rr.l, 1);

                var current = MeasureCentroid();

                // A failed measurement counts as flux 0 and still enters the window, pulling the
                // window value down.
                double aFlux = current is not null ? current.Centroid.fjm : 0;

                report.Append(aFlux + "\t");

                lastVals.l(aFlux);

                var averageFlux = ltttrll.l(lastVals);

                report.Append(averageFlux + "\t");

                // Only consecutive failures accumulate; any good reading resets the count.
                if (current is null)
                {
                    lostCount++;
                }
                else
                {
                    lostCount = 0;
                }

                centroidLost = lostCount >= lostLimit;

                if (targetRatio is not null)
                {
                    // For example, with initialTL 1000 and targetRatio 0.998, a first reading of
                    // 999 gives 0.999 and that current measurement is returned at once. A missing
                    // reading gives 0 and never passes.
                    var ratioToMax = aFlux / maxFlux;

                    if (ratioToMax > targetRatio.Value)
                    {
                        report.AppendLine($"Target flux reached: ratio {ratioToMax}, flux {aFlux}");

                        return current;
                    }
                }

                // Strictly greater, so a tie keeps the earlier Measurement, and the first positive
                // reading replaces the initial null.
                if (aFlux > bestFlux)
                {    
                    best = current;
                }

                maxFlux = Math.Max(maxFlux, aFlux);

                report.Append(bestFlux + "\t");

                double change = Math.Abs(averageFlux - diff);

                // Trend counters change only once the window count reaches lastVals.t and the
                // window value has moved by more than 5; smaller moves leave both counters as they
                // were.
                bool significant = lastVals.Count >= lastVals.t && change > 5;

                if (significant)
                {
                    if (averageFlux >= diff)
                    {
                        risingCount++;
                    }
                    else
                    {
                        risingCount = 0;
                    }
                }

                // A rising step also resets fallingCount, so after focus, defocus needs four
                // further significant falls.
                if (focusAchieved == false && risingCount >= risingLimit)
                {
                    logger.Info("Focus achieved");

                    focusAchieved = true;

                    risingCount = 0;

                    defocusAchieved = false;
                }

                if (significant)
                {
                    if (averageFlux < diff)
                    {
                        fallingCount++;
                    }
                    else
                    {
                        fallingCount = 0;
                    }
                }

                // defocusAchieved ends the search on its own, so four significant falls stop it
                // even before any focus.
                if (defocusAchieved == false && fallingCount >= fallingLimit)
                {
                    logger.Info("Defocus achieved");

                    defocusAchieved = true;
                }

                report.Append($"{risingCount}\t{fallingCount}\t");

                // For example, a window value of 880 against a maximum of 1000 gives 0.88.
                double ratio = averageFlux / maxFlux;

                report.Append(ratio + "\t");

                bool rising = averageFlux > diff;

                report.Append((rising ? "up" : "down") + "\t");

                logger.Info($"Iteration={iter}, flux={rltttrl.r.r(aFlux)}, avFlux={averageFlux}, maxFlux={rltttrl.r.r(maxFlux)}, ratio={rltttlr.ll.r(ratio)}, grad={(rising ? "up" : "down")}");

                double percent = bestFlux / maxFlux;

                report.Append(percent + "\t");

                // On the first Optimise iteration both tests also need focusAchieved, and nearPeak
                // needs more than two falls; later iterations drop those conditions. Example:
                // maximum 1000, best 980 (0.98 > 0.95) and window 880 (0.88 < 0.9) on iteration 1
                // stop the search as peak passed.
                bool nearPeak = percent > .95 && (iter > 0 || (focusAchieved && fallingCount > 2));
                bool dropped = ratio < 0.9 && (iter > 0 || focusAchieved);

                report.Append($"{focusAchieved}\t{defocusAchieved}\t{nearPeak}\t{dropped}\t{centroidLost}");

                // centroidLost is tested first inside, so five missing readings return null even
                // when another stop condition also holds.
                if (defocusAchieved || (nearPeak && dropped) || centroidLost)
                {
                    logger.Info("Defocus and focus achieved");

                    if (centroidLost)
                    {
                        logger.Warning("Centroid cannot be found");

                        return null;
                    }

                    // The reason is only logged; the caller receives best rather than the latest
                    // reading in every stop case.
                    string reason;

                    if (defocusAchieved)
                    {
                        reason = "brightness falling";
                    }
                    else if (nearPeak && dropped)
                    {
                        reason = "peak passed";
                    }
                    else
                    {
                        reason = "unspecified";
                    }

                    logger.Success("Success diagnostics: " + reason + ".");

                    report.AppendLine();

                    return best;
                }

                report.AppendLine();
            }

            report.Append("Peak search did not complete");
            logger.Error("Peak search did not complete");

            return null;
        }

        /// <summary>
        /// Order matters: optional orthogonality check, 10x zoom, llrlr set true, then the
        /// stability wait. Failed, NotOrthogonal or Unstable return before the later steps run.
        /// </summary>
        private OptimisationStatus PrepareMeasurement()
        {
            if (CheckSetup)
            {
                controller.rrtrr();

                bool? orthogonal = GetOrthogonalFlag();

                if (!orthogonal.HasValue)
                {
                    logger.Error("Couldn't determine orthogonal flag");

                    return OptimisationStatus.Failed;
                }

                if (!orthogonal.Value)
                    return OptimisationStatus.NotOrthogonal;
            }

            controller.rrlrl(tltllr.EVFZoomValue.Zoom10x);

            controller.llrlr = true;

            if (!WaitForStableBrightness())
                return OptimisationStatus.Unstable;

            return OptimisationStatus.Ok;
        }

        /// <summary>
        /// Reads up to 25 measurements and returns true once more than four consecutive readings
        /// each change by under 8% of the new value. Example: 1000 then 1050 gives 50 / 1050 ≈
        /// 0.048, counted as stable. The first reading is compared with 0 and gives change 1, so at
        /// least six readings are needed.
        /// </summary>
        private bool WaitForStableBrightness()
        {
            double previousFlux = 0;
            int stableCount = 0;

            for (int i = 0; i < 25; i++)
            {
                var measurement = MeasureCentroid();

                // A missing centroid is skipped without touching previousFlux or stableCount, so
                // the readings on either side are compared directly.
                if (measurement?.Centroid is null)
                {
                    logger.Info("No centroid while waiting for stable brightness");

                    continue;
                }

                double flux = measurement.Centroid.fjm;

                // Zero would divide by zero below. Resetting previousFlux makes the next reading
                // show change 1, which resets stableCount.
                if (flux == 0)
                {
                    previousFlux = 0;

                    continue;
                }

                double change = Math.Abs(flux - previousFlux) / flux;

                logger.Info("Brightness change: " + change.ToString());

                if (change < 0.08)
                {
                    stableCount++;

                    if (stableCount > 4)
                    {
                        logger.Info("Brightness is stable");

                        return true;
                    }
                }
                else
                {
                    stableCount = 0;
                }

                previousFlux = flux;
            }

            logger.Error("Brightness did not stabilise");

            return false;
        }

        /// <summary>
        /// Prepares the controller, takes ten measurements, keeps the brightest as the baseline
        /// profile and checks the readings agree. baseline stays null when preparation fails and
        /// may hold a partial result on Cancelled or Unstable.
        /// </summary>
        public OptimisationStatus MeasureBaseline(out tllrrl baseline)
        {
            baseline = null;

            Report(UIMsgStrings.llrrr);

            bool isLive = controller.rtltl();

            if (!isLive)
                controller.rrlll(true);

            try
            {
                var status = PrepareMeasurement();

                if (status != OptimisationStatus.Ok)
                    return status;

                if (CheckCancelled())
                    return OptimisationStatus.Cancelled;

                Report(UIMsgStrings.lrlrl);

                var fluxes = new List<double>();

                for (int i = 0; i < 10; i++)
                {
                    if (CheckCancelled())
                        return OptimisationStatus.Cancelled;

                    var measurement = MeasureCentroid();

                    // A failed reading throws instead of returning a status; finally still
                    // restores the isLive state and reports the end message.
                    if (measurement?.Centroid is null)
                    {
                        logger.Error("Couldn't measure the baseline centroid");

                        throw new System.Exception("Baseline measurement failed");
                    }

                    fluxes.Add(measurement.Centroid.fjm);

                    bool better = true;

                    if (baseline is not null)
                    {
                        double baselineFlux = baseline.tl;
                        double flux = measurement.Centroid.fjm;

                        logger.Info($"Measured flux {flux} against baseline {baselineFlux}");

                        // Only a lower flux keeps the old baseline, so an equal reading replaces
                        // it with the newer measurement.
                        if (flux < baselineFlux)
                            better = false;
                    }

                    if (better)
                    {
                        double flux = measurement.Centroid.fjm;

                        logger.Info($"Baseline updated with flux {flux}");

                        // Copies the measurement's region, bounds, fit and box, with lt, lrl and
                        // rt set to null; Optimise's best profiles set those three fields to 129,
                        // 0 and 0 instead.
                        var profile = new tllrrl(measurement.Centroid);
                        profile.lt = null;
                        profile.lrl = null;
                        profile.rt = null;
                        ((rrrrtr)profile).rr = measurement.Region;
                        profile.t = measurement.Bounds;
                        profile.ll = measurement.Fit;
                        profile.lr = measurement.Box.HasValue ? new[] { measurement.Box.Value } : null;

                        baseline = profile;
                    }
                }

                // spread is element 3 minus element 1 of the array ltttltt.l returns for the ten
                // fluxes, divided by their mean. For example, 1030 - 1000 = 30 over a mean of 1010
                // gives about 0.0297, just under the limit, while 40 gives about 0.040 and returns
                // Unstable.
                double[] quartiles = ltttltt.l(fluxes, 4, false);
                double spread = quartiles[3] - quartiles[1];
                double relativeSpread = spread / fluxes.Average();

                logger.Info($"Flux spread {spread}, relative {relativeSpread}");

                if (relativeSpread > 0.03 && !IgnoreFluxSpread)
                    return OptimisationStatus.Unstable;

                return OptimisationStatus.Ok;
            }
            finally
            {
                controller.rrlll(isLive);

                Report(UIMsgStrings.lrllt);
            }
        }

        /// <summary>
        /// One calibration check run (Rgb.rttrr) through this optimiser's position source, with live
        /// view on for its readings; a cancel is recorded in the check's flags.
        /// </summary>
        public tlrlll MeasureCheck(tlltrt settings)
        {
            bool isLive = controller.rtltl();

            if (!isLive)
                controller.rrlll(true);

            try
            {
                return new NORVOLIO.FoCal.Core.Rgb.rttrr(new PositionSource(this), settings, IsCancelled).lr();
            }
            finally
            {
                // Restores the isLive state even if lr throws.
                controller.rrlll(isLive);
            }
        }

        /// <summary>
        /// Passes target 0, so the early exit applies only when the baseline's tl is at or below 0.
        /// </summary>
        public bool OptimiseAndConfirm()
        {
            return Optimise(0d, null, true).Succeeded;
        }

        /// <summary>
        /// With baseline null a fresh one is measured; otherwise only PrepareMeasurement runs and
        /// the given profile becomes Initial. Each iteration runs SearchPeak against the best tl so
        /// far, and two peak counts end the search. With confirm set, the peak must then be found
        /// again from the opposite side.
        /// </summary>
        public OptimisationResult Optimise(double? target, tllrrl baseline, bool confirm = false)
        {
            var profiles = new OptimisationProfiles();
            int maxIterations = 10;

            report = new StringBuilder();

            Report(UIMsgStrings.llrrl);

            bool isLive = controller.rtltl();

            if (!isLive)
                controller.rrlll(true);

            try
            {
                // Switched on here and off in finally, so it stays on for the whole search,
                // including when an exception escapes.
                rrrr.lrrt.trtt(true);

                if (baseline is null)
                {
                    var status = MeasureBaseline(out profiles.Initial);

                    if (status != OptimisationStatus.Ok)
                        return OptimisationResult.Failure(status);
                }
                else
                {
                    var status = PrepareMeasurement();

                    if (status != OptimisationStatus.Ok)
                        return OptimisationResult.Failure(status);

                    profiles.Initial = baseline;
                }

                // This success returns before Best is assigned, so profiles.Best is null in that
                // result.
                if (target.HasValue && profiles.Initial.tl <= target.Value)
                {
                    logger.Info($"Baseline brightness {rltttrl.r.r(profiles.Initial.tl)} is at or below the target {rltttrl.r.r(target)}; no optimisation needed");

                    return OptimisationResult.Success(profiles);
                }

                if (target.HasValue && target.Value > 0)
                {
                    logger.Info($"Baseline brightness {rltttrl.r.r(profiles.Initial.tl)} is above the target {rltttrl.r.r(target)}; optimising");
                }

                direction = tltllr.Polarity.Normal;

                int peakCount = 0;
                var belowReference = new List<double>();

                // Built with the true flag from Initial, so SearchPeak's first reference is the
                // baseline's tl.
                profiles.Best = new tllrrl(profiles.Initial, true) { lt = 129, lrl = 0, rt = 0 };

                for (int iteration = 0; iteration < maxIterations; iteration++)
                {
                    report.AppendLine($"Iteration {iteration}");
                    report.AppendLine($"Peak count {peakCount}");

                    logger.Info($"Starting iteration {iteration} in direction {tltlll.r(direction)}");

                    // peakCount is passed as flags, so the status message changes once any peak
                    // count has been recorded.
                    var result = SearchPeak(iteration, profiles.Best.tl, peakCount, null);

                    if (CheckCancelled())
                        return OptimisationResult.Failure(OptimisationStatus.Cancelled);

                    if (result is not null)
                    {
                        double flux = result.Centroid.fjm;

                        report.AppendLine($"Iteration flux: {flux}");

                        // Taken against the best before it may be replaced below. Example: best
                        // 1000 and flux 1010 give 1.01, so the result becomes the new best and
                        // peakCount grows by one. Flux 1030 gives 1.03 and sets peakCount back to
                        // 1.
                        double ratio = flux / profiles.Best.tl;

                        if (ratio > 1)
                        {
                            report.AppendLine("New best profile");

                            var best = new tllrrl(result.Centroid);
                            best.lt = 129;
                            best.lrl = 0;
                            best.rt = 0;
                            ((rrrrtr)best).rr = result.Region;
                            best.t = result.Bounds;
                            best.ll = result.Fit;
                            best.lr = result.Box.HasValue ? new[] { result.Box.Value } : null;

                            profiles.Best = best;
                        }

                        if (ratio > 1.02)
                        {
                            peakCount = 1;

                            logger.Info("Brightness rose above the reference");

                            report.AppendLine("Above reference; peak count restarted");

                            belowReference.Clear();
                        }
                        else if (ratio > 0.99)
                        {
                            peakCount++;

                            logger.Info($"Brightness matches the reference; peak count {peakCount}");

                            report.AppendLine("Matches reference");

                            belowReference.Clear();
                        }
                        else
                        {
                            logger.Info($"Brightness below the reference; peak count {peakCount}");

                            report.AppendLine("Below reference");

                            // Below-reference fluxes collect until a result above 0.99 of the best
                            // clears them. A new one counts towards the peak only if it beats
                            // element 3 of the array ltttltt.l returns for these fluxes plus the
                            // current best tl.
                            belowReference.Add(flux);

                            double upperQuartile = ltttltt.l(new List<double>(belowReference) { profiles.Best.tl }, 4, false)[3];

                            report.AppendLine($"Upper quartile: {upperQuartile}");

                            if (flux > upperQuartile)
                            {
                                peakCount++;

                                logger.Info("Brightness above the upper quartile");

                                report.AppendLine("Counted towards the peak");
                            }
                        }
                    }

                    // For example, one result above 1.02 of the best sets 1, and a following one
                    // between 0.99 and 1.02 makes 2.
                    if (peakCount >= 2)
                    {
                        report.AppendLine($"Peak found: {profiles.Best.tl}");

                        if (!confirm)
                            return OptimisationResult.Success(profiles);

                        logger.Success("Peak found; confirming");

                        report.AppendLine();
                        report.AppendLine("Confirmation");

                        // Each pass reverses direction first and asks SearchPeak to stop at the
                        // first reading above 0.998 of its running maximum, which starts at the
                        // best tl. Success needs at least best tl × 0.998, for example 998 for a
                        // best of 1000.
                        double threshold = 0.998;

                        for (int attempt = 0; attempt < 10; attempt++)
                        {
                            direction = tltllr.Invert(direction);

                            logger.Info($"Confirmation pass {iteration} in direction {tltlll.r(direction)}");

                            var confirmation = SearchPeak(iteration + 1, profiles.Best.tl, peakCount, threshold);

                            if (CheckCancelled())
                                return OptimisationResult.Failure(OptimisationStatus.Cancelled);

                            // A null pass is logged and the loop moves on to the next reversal, up
                            // to ten passes in total.
                            if (confirmation is null)
                            {
                                logger.Warning("Confirmation search found no centroid");
                            }
                            else
                            {
                                double required = profiles.Best.tl * threshold;

                                if (confirmation.Centroid.fjm >= required)
                                    return OptimisationResult.Success(profiles);

                                double confirmedFlux = confirmation.Centroid.fjm;
                                double confirmedRatio = confirmedFlux / profiles.Best.tl;

                                logger.Info("Confirmation below the peak");

                                report.AppendLine($"Confirmation flux {confirmedFlux}, ratio {confirmedRatio}");
                            }
                        }

                        return OptimisationResult.Failure(OptimisationStatus.ConfirmationFailed);
                    }

                    logger.Info($"Iteration {iteration} finished with best TL {rltttrl.r.r(profiles.Best.tl)}");

                    // Reversing after every iteration makes consecutive searches scan from
                    // opposite sides.
                    direction = tltllr.Invert(direction);

                    report.AppendLine();
                    report.AppendLine();
                }

                // Reached when ten iterations pass without two peak counts.
                return OptimisationResult.Failure(OptimisationStatus.PeakNotFound);
            }
            finally
            {
                rrrr.lrrt.trtt(false);

                controller.rrlll(isLive);

                Report(UIMsgStrings.ttrl);
            }
        }

        /// <summary>
        /// Calls the delegate on each check, so a cancel set mid-search is seen at the next check.
        /// </summary>
        private bool IsCancelled()
        {
            var a = cancelRequested;

            if (a is null)
                return false;

            return a();
        }

        /// <summary>
        /// Fit, Bounds and Box stay null when the frame carries no Data, and Box also stays null
        /// when Bounds is null.
        /// </summary>
        private class Measurement
        {
            public ltrltr.aia Centroid;

            public rlrlll Region;

            public rlrrtr? Fit;

            public rlrrrr? Bounds;

            public rlrrrr? Box;
        }

        /// <summary>
        /// Succeeded is true only for Ok, and Failure always carries null Profiles, so callers must
        /// check Status before reading them.
        /// </summary>
        internal sealed class OptimisationResult
        {
            public OptimisationStatus Status { get; }

            public OptimisationProfiles Profiles { get; }

            public bool Succeeded => Status == OptimisationStatus.Ok;

            public static OptimisationResult Success(OptimisationProfiles profiles)
            {
                return new(OptimisationStatus.Ok, profiles);
            }

            public static OptimisationResult Failure(OptimisationStatus status)
            {
                return new(status, null);
            }

            private OptimisationResult(OptimisationStatus status, OptimisationProfiles profiles)
            {
                Status = status;

                Profiles = profiles;
            }
        }

        /// <summary>
        /// Best starts as a copy of Initial and is replaced whenever a search result's flux exceeds
        /// its tl.
        /// </summary>
        internal sealed class OptimisationProfiles
        {
            public tllrrl Initial;

            public tllrrl Best;
        }

        /// <summary>
        /// Adapts the optimiser to rttrl for MeasureCheck: rttr reads a value and rttt moves the
        /// controller.
        /// </summary>
        private sealed class PositionSource : rttrl
        {
            private readonly BrightnessOptimiser owner;

            public PositionSource(BrightnessOptimiser owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Returns the centroid's fjm from a fresh MeasureCentroid, or null when the
            /// measurement or its centroid is missing.
            /// </summary>
            public double? rttr()
            {
                var tar = owner.MeasureCentroid();

                if (!(tar is not null))
                    return null;

                var r = tar.Centroid;

                if (!(r is not null))
                    return null;

                return r.fjm;
            }

            /// <summary>
            /// Moves |y| steps, using Inverted polarity for positive y and Normal for negative y.
            /// For example, y = -3 moves three steps with Normal, and y = 0 does nothing.
            /// </summary>
            public void rttt(int y)
            {
                if (y == 0)
                    return;

                tltllr.Polarity step = y > 0 ? tltllr.Polarity.Inverted : tltllr.Polarity.Normal;

                owner.controller.rrllt(step, tltllr.rr.l, Math.Abs(y));
            }
        }

        /// <summary>
        /// Failed means no flag could be read and NotOrthogonal means it read false; Ok also covers
        /// CheckSetup being off.
        /// </summary>
        public enum AutoOffsetResult
        {
            Ok = 0,
            Failed = 1,
            NotOrthogonal = 2,
        }

        /// <summary>
        /// Failed and NotOrthogonal come from the orthogonality check, and Unstable from unsettled
        /// brightness or baseline spread. PeakNotFound follows ten iterations without a peak, and
        /// ConfirmationFailed follows ten confirmation passes.
        /// </summary>
        public enum OptimisationStatus
        {
            Ok = 0,
            Failed = 1,
            PeakNotFound = 2,
            Cancelled = 3,
            NotOrthogonal = 4,
            Unstable = 5,
            ConfirmationFailed = 6,
        }
    }
}
