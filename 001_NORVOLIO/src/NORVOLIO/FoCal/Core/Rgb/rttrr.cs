namespace NORVOLIO.FoCal.Core.Rgb;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

/// <summary>
/// Holds the state for one measurement run. Each measurement constructs its own.
/// </summary>
internal class rttrr
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();
    private readonly rttrl device;
    private readonly tlltrt settings;
    private readonly Func<bool> isCancelled;
    private tlrlll result;
    private Stopwatch stopwatch;

    /// <remarks>
    /// running step count, advanced by <see cref="Step"/> and recorded on each sample.
    /// </remarks>
    private int position;

    /// <remarks>
    /// per-sample log-domain scatter the spike test scales against. Starts at
    /// <see cref="tlltrt.lrrl"/> and, after the initial burst, becomes
    /// <c>1.4826 × MAD</c> of the initial logs, never below that floor.
    /// </remarks>
    private double noise;

    /// <param name="t">
    /// polled before every read and step; true aborts the measurement.
    /// </param>
    public rttrr(rttrl l, tlltrt r, Func<bool> t = null)
    {
        device = l;
        settings = r;
        // Null means the run is never cancelled.
        t ??= () => false;
        isCancelled = t;
    }

    /// <remarks>
    /// median of <paramref name="values"/>; NaN when there are none.
    /// </remarks>
    private static double Median(IEnumerable<double> values)
    {
        var sorted = values.OrderBy(value => value).ToArray();
        if (sorted.Length == 0)
        { return double.NaN; }
        var middle = sorted.Length / 2;
        return sorted.Length % 2 is 1 ? sorted[middle] : 0.5 * (sorted[middle - 1] + sorted[middle]);
    }

    /// <summary>
    /// one read from the device, recorded with the step count that produced it.
    /// Returns <see cref="double.NaN"/> if the read fails or is not a positive finite value.
    /// </summary>
    private double ReadSample(tllttl kind, bool transient)
    {
        if (this.isCancelled())
        { throw new CancelledException(); }
        var reading = device.rttr();
        // Also rejects NaN, because a comparison with NaN is false. Failures add flag rr but are
        // not recorded as samples.
        if (!reading.HasValue || !(reading.Value > 0d) || (double.IsNaN(reading.Value) || double.IsInfinity(reading.Value)))
        {
            result.rl |= tllttr.rr;
            return double.NaN;
        }
        result.t.Add(new tllttt
        {
            l = kind,
            r = this.position,
            t = reading.Value,
            ll = (int)stopwatch.ElapsedMilliseconds,
            lr = transient
        });
        return reading.Value;
    }

    /// <remarks>
    /// request <paramref name="steps"/> steps and advance the counter.
    /// </remarks>
    private void Step(int steps)
    {
        if (this.isCancelled())
        { throw new CancelledException(); }
        device.rttt(steps);
        this.position += steps;
    }

    /// <summary>
    /// Reads one level at the current step count. With <paramref name="settle"/>,
    /// reads are taken until two consecutive ones agree within
    /// <c>llll × noise × √2</c> in the log domain (or the read limit is reached),
    /// and the settling read counts as the first sample. Then up to
    /// <c>3 × <paramref name="count"/></c> further reads are tried until
    /// <paramref name="count"/> good samples are collected. Returns their median,
    /// or <see cref="double.NaN"/> if none were good.
    /// </summary>
    private double ReadLevel(tllttl kind, int count, bool settle = true)
    {
        List<double> samples = [];
        if (settle)
        {
            double previous = double.NaN;
            for (var i = 0; i < settings.ttr; i++)
            {
                previous = this.ReadSample(kind, true);
            }
            double tolerance = settings.llll * this.noise * Math.Sqrt(2);
            var reads = settings.ttr;
            while (true)
            {
                var current = this.ReadSample(kind, true);
                // Comparing the log of the ratio keeps the test scale-free. A NaN on either side
                // counts as unstable, so a failed read never settles the level.
                var stable = !double.IsNaN(current) && !double.IsInfinity(current) && !double.IsNaN(previous) && !double.IsInfinity(previous) && Math.Abs(Math.Log(current / previous)) <= tolerance;
                if (stable || reads >= settings.ttt)
                {
                    if (double.IsNaN(current) || double.IsInfinity(current))
                    { break; }
                    // The settling read is recorded as transient when it is taken. Here it is
                    // re-marked as a regular sample because it also becomes the first value in the
                    // median.
                    this.result.t[^1].lr = false;
                    samples.Add(current);
                    break;
                }
                previous = current;
                reads++;
            }
        }
        // Attempts are capped at three times the count, so repeated failed reads still end the
        // loop.
        for (var attempts = 0; samples.Count < count && attempts < count * 3; attempts++)
        {
            var value = this.ReadSample(kind, false);
            if (!double.IsNaN(value) && !double.IsInfinity(value))
            { samples.Add(value); }
        }
        return samples.Count > 0 ? Median(samples) : double.NaN;
    }

    /// <summary>
    /// runs one measurement and returns its result. A cancel is recorded in
    /// the result's flags; whatever steps had been applied stay applied.
    /// </summary>
    public tlrlll lr()
    {
        // All state is reset here, so calling lr again starts a fresh run. Any earlier result is
        // not modified.
        this.result = new tlrlll();
        stopwatch = Stopwatch.StartNew();
        this.position = 0;
        this.noise = settings.lrrl;
        try
        { this.Run(); }
        catch (CancelledException)
        {
            this.result.rl |= tllttr.rt;
            log.Info(rrlrrlt.l(14303));
        }
        return this.result;
    }

    private void Run()
    {
        // The reference is read without settling. Every reference sample feeds both this median
        // and the noise estimate.
        var reference = this.ReadLevel(tllttl.r, settings.trt, false);
        var logs = result.t.Where(sample => sample.l == tllttl.r).Select(sample => Math.Log(sample.t)).ToList();
        // With fewer than three good reference logs, the MAD noise estimate is unreliable, so the
        // run ends with no reference stored.
        if ((double.IsNaN(reference) || double.IsInfinity(reference)) || logs.Count < 3)
        {
            log.Warning(rrlrrlt.l(13391));
            return;
        }
        var center = Median(logs);
        // 1.4826 × MAD matches the standard deviation for normally distributed scatter. Example:
        // logs 0.00, 0.01, 0.03 give a center of 0.01, deviations of 0.01, 0, 0.02, a MAD of 0.01
        // and a noise of about 0.0148, unless the floor is higher.
        this.noise = Math.Max(1.4826 * Median(logs.Select(value => Math.Abs(value - center))), settings.lrrl);
        this.result.rr = reference;
        this.result.ll = 1;

        var direction = 0;
        // Threshold scales the noise by the standard error of the difference between two medians.
        // A median of n samples has a variance of about 1.57 σ²/n, so the two terms use the probe
        // count and the reference count.
        var threshold = settings.llrl * this.noise * Math.Sqrt(1.57 / settings.ttl + 1.57 / settings.trt);
        for (var probe = 0; probe < settings.lllt && direction == 0; probe++)
        {
            this.Step(settings.lllr);
            var change = Math.Log(this.ReadLevel(tllttl.t, settings.ttl) / reference);
            if (change > threshold)
            { direction = 1; }
            else if (change < -threshold)
            { direction = -1; }
        }
        // If no probe clears the threshold, flag r is set and the run falls back to direction -1.
        if (direction == 0)
        { this.result.rl |= tllttr.r; direction = -1; }
        this.result.lr = direction;

        // Span is measured back to step 0 when the direction is -1, and back to the end of the
        // probes otherwise.
        var start = this.position;
        if (direction == -1)
        { start = 0; }
        var limit = settings.llrr * reference;
        var previous = double.NaN;
        for (var back = 0; back < settings.llrt; back++)
        {
            this.Step(-direction);
            var current = this.ReadLevel(tllttl.ll, 1);
            // Back-off stops only after two consecutive good readings are at or below the limit. A
            // single dip can come from noise.
            if (!double.IsNaN(current) && !double.IsInfinity(current) && current <= limit && !double.IsNaN(previous) && !double.IsInfinity(previous) && previous <= limit)
            { break; }
            previous = current;
        }

        var span = Math.Abs(this.position - start);
        // Step size is the span divided by lltl, rounded and kept in the range 1..lltr. For
        // example, a span of 17 with lltl 4 gives 4.
        this.result.lt = Math.Min(Math.Max((int)Math.Round((double)span / settings.lltl), 1), settings.lltr);
        // Overshoots by lltt steps and then returns one step at a time. Every return step
        // approaches from the scan direction, which keeps slack in the mechanism out of the scan.
        this.Step(-direction * settings.lltt);
        this.ReadLevel(tllttl.ll, 1);
        for (var i = 0; i < settings.lltt; i++)
        {
            this.Step(direction);
            this.ReadLevel(tllttl.lr, 1);
        }

        var best = double.NegativeInfinity;
        var bestIndex = -1;
        var drops = 0;
        var index = 0;
        while (true)
        {
            var level = this.ReadLevel(tllttl.lt, settings.ttl);
            if (!double.IsNaN(level) && !double.IsInfinity(level))
            {
                if (level > best)
                { best = level; bestIndex = index; drops = 0; }
                else if (level <= settings.lrll * best)
                { drops++; }
            }
            // Scan ends only when at least lrlr steps have passed beyond the best reading and
            // there have been two drops below lrll × best since that best. A new best resets the
            // drop count.
            if (bestIndex >= 0 && index - bestIndex >= settings.lrlr && drops >= 2)
            { break; }
            // If no peak is found within lrlt readings, flag t is set and the scan stops.
            if (index + 1 >= settings.lrlt)
            { this.result.rl |= tllttr.t; break; }
            this.Step(direction * this.result.lt);
            index++;
        }

        log.Info(rrlrrlt.l(13362) + reference.ToString(rrlrrlt.l(2382)) + rrlrrlt.l(2556) + this.noise.ToString(rrlrrlt.l(1589)) + rrlrrlt.l(1548) + $"{direction}" + rrlrrlt.l(1561) + $"{span}" + rrlrrlt.l(1557) + $"{this.result.lt}" + rrlrrlt.l(1765) + $"{this.result.t.Count}" + rrlrrlt.l(1784) + $"{this.result.rl}");
    }

    private class CancelledException : Exception;

}
