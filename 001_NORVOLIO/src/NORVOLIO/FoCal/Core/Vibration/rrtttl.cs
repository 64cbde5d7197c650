/*
 * Scores a set of vibration test shots taken with stabilisation enabled and disabled, and turns
 * them into a stabilisation gain in stops, an effective shutter speed range, a slowest shutter
 * speed estimate and a set of graded metrics. Per-shot scores are paired with their gnv.goq speed,
 * smoothed with a moving average and compared between the stabilised set r.t and the unstabilised
 * set r.ll. rtr interpolates where the unstabilised curve reaches each stabilised score and keeps
 * one difference per speed, rtt reduces those to one figure with ltttltr.rl, and tll scans
 * normalised score gaps for the span where the gain exceeds a threshold. BuildScores gathers these
 * together with per-shot statistics into an are object whose nested metric classes grade and word
 * each value, and ltttl condenses the same figures into a one-line summary. Id lists for two
 * tracks and two groups, and the per-speed gains, are cached lazily in fields that lttrr clears.
 */
global using rrtttl = NORVOLIO.FoCal.Core.Vibration.rrtttl;
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Vibration.Analysis;

namespace NORVOLIO.FoCal.Core.Vibration;

internal class rrtttl(rrttrt l) : rrrrlr(l)
{
    /// <summary>
    /// Window size for the moving average that MatchedEvDifferences asks SmoothedScores to apply;
    /// tll passes the same value 5 as a literal, so changing one does not change the other.
    /// </summary>
    internal const int GREATEST_TESTED_SS_NORMALISED_EV = 5;

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Grade boundaries for the shot-count metric in are.t; WeightCountThresholds holds the same
    /// values in a separate instance for the weight-count metric in are.ll.
    /// </summary>
    private readonly static rtlrtr CountThresholds = new(0, 5, 8, 10, 15);

    private readonly static rtlrtr WeightCountThresholds = new(0, 5, 8, 10, 15);

    /// <summary>
    /// Boundaries in stops for the stabilisation gain metric; for example a gain of 3.0 falls
    /// between the 2.5 and 4.5 boundaries.
    /// </summary>
    private readonly static rtltll StabilisationThresholds = new(0, 1.0, 2.5, 4.5, 6);

    /// <summary>
    /// Boundaries for the slowest shutter metric, from 1/30 up to 1.0, in the same units as the
    /// value BuildScores stores in are.lt.
    /// </summary>
    private readonly static rtltll SlowShutterThresholds = new(1 / 30.0, 1 / 8.0, 0.25, 0.5, 1.0);

    /// <summary>
    /// Lazily built id lists for the track and group lookups; each is filled on first use while r
    /// is non-null and set back to null by lttrr.
    /// </summary>
    private IEnumerable<int>? trackOneIds;
    private IEnumerable<int>? trackTwoIds;
    private IEnumerable<int>? groupOneIds;
    private IEnumerable<int>? groupTwoIds;

    /// <summary>
    /// Fetches the data through the base-class generic l&lt;rrttrt&gt;(); every member below reads
    /// its shots from this, and several check it for null first.
    /// </summary>
    public rrttrt r => l<rrttrt>();

    /// <summary>
    /// Builds a one-line summary. With a gain from rtt it reports, in this order, a kit without
    /// stabilisation, a gain under 0.25, a gain that rounds below 1.0, or the gain plus the
    /// effective range from tll; without a gain it describes how the shots were taken and the span
    /// of r.rt.
    /// </summary>
    public override rrrltr<string> ltttl()
    {
        if (r is null)
        {
            return Strings.rlrrtr;
        }

        double? stabilisation = rtt();

        // Checked before any gain wording so that a difference measured on a kit without
        // stabilisation is never presented as a gain.
        if (stabilisation is not null && KitHasNoStabilisation)
        {
            return "No stabilisation in this camera or lens";
        }

        if (stabilisation is not null)
        {
            if (stabilisation < 0.25)
            {
                return "No measurable gain handheld";
            }

            // Rounding to one decimal decides the case: 0.94 rounds to 0.9 and is reported as
            // little or no gain, while 0.96 rounds to 1.0 and falls through to the stops message.
            if (Math.Round(stabilisation.Value, 1) < 1.0)
            {
                return "Little or no gain handheld (" + rrlllll.r.r(stabilisation) + " stops)";
            }

            string message = rrlllll.r.r(stabilisation) +
                             " stops better handheld";

            lttttlr<double>? effective = tll();

            if (effective is not null)
            {
                // A range whose two ends are equal, which tll produces when only one speed passes
                // its threshold, is shown as a single speed instead of a span.
                message += effective.t == effective.ll
                    ? ", most useful at " + rlttttt.r.r(effective.t)
                    : ", most useful " + rlttttt.r.t(effective.t, effective.ll);
            }

            return message;
        }

        // r.rl chooses the wording that also mentions a tripod.
        string rangeMessage = r.rl ? "Tested handheld and on a tripod" : "Tested handheld";

        IEnumerable<double>? weights = r.rt;

        // The span of r.rt is appended only when at least one value exists, since Min and Max need
        // a non-empty sequence.
        if (!EnumerableExtensions.IsNullOrEmpty(weights))
        {
            rangeMessage += ", " + rlttttt.r.t(weights.Min(), weights.Max());
        }

        return rangeMessage;
    }

    /// <summary>
    /// Returns the highest rllrl(rl) score among the non-null shots in r.l, or null when there are
    /// none; the strict comparison keeps the first of equal scores.
    /// </summary>
    public double? l()
    {
        double? maxStabilisation = null;

        foreach (rrtrll m in r.l)
        {
            if (m is null)
            {
                continue;
            }

            if (maxStabilisation is null || m.rllrl(rl) > maxStabilisation)
            {
                maxStabilisation = m.rllrl(rl);
            }
        }

        return maxStabilisation;
    }

    /// <summary>
    /// Rebuilds gii as the shot ids ordered by ascending gnv.gop; shots sharing a gop keep their
    /// order from r.l because each key holds a list, and shots without gnv are left out. Example:
    /// gop values 2, 1, 2 for ids 7, 8, 9 give 8, 7, 9.
    /// </summary>
    protected override void ltttr()
    {
        if (r is null)
        {
            return;
        }

        SortedDictionary<double, List<int>> sorted = new();
        foreach (var m in r.l)
        {
            if (m?.gnv is null)
            {
                continue;
            }

            double v = m.gnv.gop;
            if (!sorted.ContainsKey(v))
            {
                sorted.Add(v, []);
            }

            sorted[v].Add(m.rlrr);
        }

        // gii is replaced by a new list, so ids from an earlier call do not remain.
        gii = [];
        foreach (List<int> v in sorted.Values)
        {
            foreach (int i in v)
            {
                gii.Add(i);
            }
        }
    }

    /// <summary>
    /// Drops every cached result so that the next track or group lookup, or call to rtr, recomputes
    /// it from the current r; a cache added to this class needs resetting here too.
    /// </summary>
    protected override void lttrr()
    {
        trackOneIds = null;
        trackTwoIds = null;
        groupOneIds = null;
        groupTwoIds = null;
        gainsByShutterSpeed = null;
    }

    /// <summary>
    /// Concatenates the ids of the given shot arrays in order, skipping arrays that are null; null
    /// is returned only for a null outer array, which the callers here never pass, so all-null
    /// arrays give an empty list.
    /// </summary>
    private IEnumerable<int>? CollectIds(IEnumerable<rrtrll>?[]? l)
    {
        if (l is null)
        {
            return null;
        }

        List<int> ids = [];
        foreach (IEnumerable<rrtrll>? sequence in l)
        {
            if (sequence is null)
            {
                continue;
            }

            ids.AddRange(sequence.Select(a => a.rlrr));
        }

        return ids;
    }

    /// <summary>
    /// Track one is r.ll plus r.t and track two r.lt plus r.lr, while group one is r.ll plus r.lt
    /// and group two r.t plus r.lr, so each track and group pair shares exactly one of the four
    /// arrays. When r is null nothing is cached, so a later call can still fill the list.
    /// </summary>
    private IEnumerable<int>? TrackOneIds()
    {
        if (trackOneIds is null)
        {
            if (r is null)
            {
                return null;
            }

            trackOneIds = CollectIds([r.ll, r.t]);
        }

        return trackOneIds;
    }

    private IEnumerable<int>? TrackTwoIds()
    {
        if (trackTwoIds is null)
        {
            if (r is null)
            {
                return null;
            }

            trackTwoIds = CollectIds([r.lt, r.lr]);
        }

        return trackTwoIds;
    }

    private IEnumerable<int>? GroupOneIds()
    {
        if (groupOneIds is null)
        {
            if (r is null)
            {
                return null;
            }

            groupOneIds = CollectIds([r.ll, r.lt]);
        }

        return groupOneIds;
    }

    private IEnumerable<int>? GroupTwoIds()
    {
        if (groupTwoIds is null)
        {
            if (r is null)
            {
                return null;
            }

            groupTwoIds = CollectIds([r.t, r.lr]);
        }

        return groupTwoIds;
    }

    /// <summary>
    /// Membership is a linear search over the cached list, so each call costs a pass over both
    /// arrays of the track.
    /// </summary>
    private bool IsInTrackOne(rrtrll l)
    {
        IEnumerable<int>? ids = TrackOneIds();

        return ids is not null && ids.Contains(l.rlrr);
    }

    private bool IsInTrackTwo(rrtrll l)
    {
        IEnumerable<int>? ids = TrackTwoIds();

        return ids is not null && ids.Contains(l.rlrr);
    }

    private bool IsInGroupOne(rrtrll l)
    {
        IEnumerable<int>? ids = GroupOneIds();

        return ids is not null && ids.Contains(l.rlrr);
    }

    private bool IsInGroupTwo(rrtrll l)
    {
        IEnumerable<int>? ids = GroupTwoIds();

        return ids is not null && ids.Contains(l.rlrr);
    }

    /// <summary>
    /// Maps a track value to its display string; aqw.l and any undefined value share the
    /// Strings.rlrtll fallback that BuildScores also uses when the tripod record is missing.
    /// </summary>
    public static string tr(aqw l)
    {
        return l switch
        {
            aqw.r => Strings.rrttr,
            aqw.t => Strings.rlrrrr,
            _ => Strings.rlrtll
        };
    }

    /// <summary>
    /// Track one is tested first, so a shot whose id appears in both tracks is reported as aqw.r; a
    /// shot in neither gets aqw.l.
    /// </summary>
    public aqw tt(rrtrll l)
    {
        if (IsInTrackOne(l))
        {
            return aqw.r;
        }

        if (IsInTrackTwo(l))
        {
            return aqw.t;
        }

        return aqw.l;
    }

    /// <summary>
    /// Maps a group value to its display string, with the same Strings.rlrtll fallback for aqx.l
    /// and undefined values.
    /// </summary>
    public static string lll(aqx l)
    {
        return l switch
        {
            aqx.r => Strings.lrrltt,
            aqx.t => Strings.lrrltl,
            _ => Strings.rlrtll
        };
    }

    /// <summary>
    /// Group one is tested first, so a shot in both groups is reported as aqx.r; a shot in neither
    /// gets aqx.l.
    /// </summary>
    public aqx llr(rrtrll l)
    {
        if (IsInGroupOne(l))
        {
            return aqx.r;
        }

        if (IsInGroupTwo(l))
        {
            return aqx.t;
        }

        return aqx.l;
    }

    /// <summary>
    /// Returns the shot with the highest rllrl(rl) score, keeping the earliest on ties because the
    /// comparison is strict; it returns null when r.l is empty.
    /// </summary>
    public rrtrll llt()
    {
        rrtrll? maxOnTrack = null;

        foreach (rrtrll m in r.l)
        {
            if (maxOnTrack is null || m.rllrl(rl) > maxOnTrack.rllrl(rl))
            {
                maxOnTrack = m;
            }
        }

        return maxOnTrack;
    }

    /// <summary>
    /// Mirror of llt for the lowest score, again keeping the earliest shot on ties and returning
    /// null for an empty r.l.
    /// </summary>
    public rrtrll lrl()
    {
        rrtrll? minOnTrack = null;

        foreach (rrtrll m in r.l)
        {
            if (minOnTrack is null || m.rllrl(rl) < minOnTrack.rllrl(rl))
            {
                minOnTrack = m;
            }
        }

        return minOnTrack;
    }

    public string lrr()
    {
        return rrtrll.rll(r.l);
    }

    /// <summary>
    /// Formats the rrtrll.lrr figure over all shots through its t method with the "0.0" pattern, a
    /// "%" suffix and the factor 100.
    /// </summary>
    public string lrt()
    {
        return rrtrll.lrr(r.l).t("0.0", "%", 100);
    }

    /// <summary>
    /// Pairs each shot in l with the first shot in r at exactly the same gnv.goq and stores the
    /// score of r's shot minus that of l's, divided by the highest score among all shots, keyed by
    /// goq. Example: 0.8 in r and 0.5 in l with a maximum of 1.0 give 0.3. Shots of l with no match
    /// are left out.
    /// </summary>
    public Dictionary<double, double>? ltl(IEnumerable<rrtrll> l, IEnumerable<rrtrll> r)
    {
        // The parameter r hides the property, so the data is reached through this.r here.
        if (this.r is null || !this.r.l.Any())
        {
            return null;
        }

        // Normalisation of gains so that gains are relative to the maximum
        double normalisation = this.r.l.Max(ScoreOf);

        Dictionary<double, double> normalisedGains = [];

        foreach (rrtrll stabilised in l)
        {
            if (stabilised?.gnv is null)
            {
                continue;
            }

            double tv = stabilised.gnv.goq;

            // Matching uses exact double equality on goq, so speeds must be stored identically in
            // both sets to pair up.
            rrtrll? unstabilised = r.Where(a => a is not null && a.gnv?.goq == tv).FirstOrDefault();

            if (unstabilised is not null)
            {
                double normalisedGain = (unstabilised.rllrl(rl) - stabilised.rllrl(rl)) / normalisation;

                // For a repeated goq in l only the first pairing is kept and later ones are
                // logged.
                if (!normalisedGains.ContainsKey(tv))
                {
                    normalisedGains.Add(tv, normalisedGain);
                }
                else
                {
                    Log.Error("Duplicate tv (" + rlttttt.r.r(tv) + "), ignored");
                }
            }
        }

        return normalisedGains;
    }

    /// <summary>
    /// Returns the first shot whose gnv.gop satisfies rrlttl.r against l, or null when none does;
    /// shots without gnv are skipped.
    /// </summary>
    public rrtrll ltr(double l)
    {
        foreach (rrtrll m in r.l)
        {
            if (m?.gnv is not null && rrlttl.r(m.gnv.gop, l))
            {
                return m;
            }
        }

        return null;
    }

    /// <summary>
    /// True only when the lens record says there is no in-body stabilisation, its ltt string is
    /// non-empty, and trlttl.rt finds an entry for that string with DetailsFlag false; any missing
    /// piece gives false, so the kit is then treated as stabilised.
    /// </summary>
    private bool KitHasNoStabilisation
    {
        get
        {
            rrrllr? lens = r?.ghd?.ghz;
            // The property pattern matches only a non-null lens whose ltl is non-null with
            // InBodyStabilisation equal to false; anything else exits with false here.
            if (lens is not { ltl.InBodyStabilisation: false } || string.IsNullOrEmpty(lens.ltt))
            {
                return false;
            }

            trlttl? brand = trlttl.rt(lens.ltt);
            return brand is { DetailsFlag: false };
        }
    }

    /// <summary>
    /// Always returns an object: a null analyser yields an are built with no data and no metric
    /// values set.
    /// </summary>
    public static are? ltt(rrtttl? l)
    {
        return l?.BuildScores() ?? new are(null);
    }

    /// <summary>
    /// Fills one metric per field of the are result; when r or r.l is null the object is returned
    /// with every metric left as constructed.
    /// </summary>
    private are BuildScores()
    {
        var output = new are(r);

        if (r?.l is null)
        {
            return output;
        }

        output.t.rr = r.l.Count;

        IEnumerable<double>? weights = r.rt;

        if (!EnumerableExtensions.IsNullOrEmpty(weights))
        {
            output.ll.rr = weights.Count();
            double lowest = weights.Min();
            double highest = weights.Max();
            lttttlr<double> range = new(lowest, highest);
            output.lr.rr = range;
        }

        // lt first receives tlr() alone and is overwritten below when a gain is also known.
        // NoStabilisation is set after the value because the metric's text and comment read that
        // flag.
        output.lt.rr = tlr();
        output.rl.rr = rtt();
        ((StabilisationGainMetric)output.rl).NoStabilisation = KitHasNoStabilisation;

        double? tv = tlr();
        double? stops = rtt();
        if (tv is not null && stops is not null)
        {
            // Each stop of gain doubles the exposure time: with tlr() at 0.02 and a gain of 2
            // stops, the slowest speed becomes 4 × 0.02 = 0.08.
            output.lt.rr = Math.Pow(2, stops.Value) * tv.Value;
        }

        output.rr.rr = tll();

        output.rt.rr = rrtrll.lrr(r.l);
        output.tl.rr = rrtrll.lrt(r.l);
        output.tr.rr = rrtrll.ltl(r.l);
        output.tt.rr = rrtrll.ltr(r.l);
        output.lll.rr = rrrrlr.tr(r.l);
        output.llr.rr = rrtrll.rll(r.l);
        output.llt.rr = rrtrll.rrl(r.l);
        output.lrl.rr = rrtrll.rrr(r.l);

        // The rrtrll.rlr result is preferred and tagged with arw.l.t; only when it is null is
        // rrtrll.rlt used, tagged with arw.l.r.
        ltttlll? oim = rrtrll.rlr(r.l);
        if (oim is not null)
        {
            output.lrr.rr = new rtrtll.arw(oim, rtrtll.arw.l.t);
        }
        else
        {
            ltttlll om = rrtrll.rlt(r.l);
            output.lrr.rr = new rtrtll.arw(om, rtrtll.arw.l.r);
        }

        tllrrr.avk? tripod = r.ghb.hfd;

        if (tripod is not null)
        {
            // A count of 0, 1 or more than 1 picks one of three strings; a negative count leaves
            // lrt unset, while a missing record uses the generic fallback string.
            switch (tripod.t)
            {
                case 0:
                    output.lrt.rr = Strings.rllltt;
                    break;
                case 1:
                    output.lrt.rr = Strings.rllrrl;
                    break;
                case > 1:
                    output.lrt.rr = Strings.rllrlr;
                    break;
            }
        }
        else
        {
            output.lrt.rr = Strings.rlrtll;
        }

        return output;
    }

    /// <summary>
    /// Collects the absolute gnv.llll of each shot that has one and returns element 1 of the array
    /// that ltttltt.l builds from them with argument 4; null when no shot has the value or that
    /// array is null.
    /// </summary>
    public double? rlr(IEnumerable<rrtrll> l)
    {
        List<double> diffs = new();
        foreach (var i in l)
        {
            double? d = i?.gnv?.llll;
            if (d is not null)
            {
                diffs.Add(Math.Abs(d.Value));
            }
        }

        if (diffs.Count == 0)
        {
            return null;
        }

        double[]? stats = ltttltt.l(diffs, 4);

        return stats?[1];
    }

    /// <summary>
    /// Pairs each shot's gnv.goq with its rllrl(rl) score, sorts by goq and replaces the scores
    /// with a moving average over a window of r points, leaving the speeds unchanged; a null or
    /// empty input gives null.
    /// </summary>
    private IEnumerable<KeyValuePair<double, double>>? SmoothedScores(IEnumerable<rrtrll> l, int r)
    {
        if (l is null || !l.Any())
        {
            return null;
        }

        // OrderBy is deferred, so orderedItems is enumerated again by each Select below; both
        // passes produce the same order.
        IOrderedEnumerable<KeyValuePair<double, double>> orderedItems = l.Select(SpeedScorePair).OrderBy(a => a.Key);

        var smoothedScores = SmoothingExtensions.MovingAverage(orderedItems.Select(a => a.Value).ToArray(), r);
        var speeds = orderedItems.Select(a => a.Key).ToArray();

        // The rejoin below pairs speeds and smoothed scores by index, so it needs MovingAverage to
        // return one value per input point; a mismatch stops with an exception rather than
        // misaligning them.
        if (speeds.Length != smoothedScores.Length)
        {
            Log.Critical("Invalid array length for getting SS MAQs");
            throw new Exception("Invalid array length");
        }

        KeyValuePair<double, double>[] items = new KeyValuePair<double, double>[speeds.Length];
        for (int i = 0; i < speeds.Length; i++)
        {
            items[i] = new KeyValuePair<double, double>(speeds[i], smoothedScores[i]);
        }

        return items;
    }

    /// <summary>
    /// Find the x-values (in true eV space) at which the item data hits `r`
    /// </summary>
    private IEnumerable<double>? FindCrossings(IEnumerable<KeyValuePair<double, double>> l, double r)
    {
        // A null or empty series gives null; a single point gives an empty list because no segment
        // exists.
        if (EnumerableExtensions.IsNullOrEmpty(l))
        {
            return null;
        }

        var xs = new List<double>();

        var items = l.OrderBy(a => a.Key).ToArray();

        // Walks each pair of adjacent points after sorting by key and interpolates linearly in
        // log2 of the key. Example: keys 1/60 and 1/30 with scores 0.8 and 0.4 and target 0.6 give
        // a fraction of 0.5, so the crossing lies halfway in stops, about 1/42.4. A target equal
        // to an interior point's score is reported by both segments meeting there.
        for (int i = 0; i < items.Length - 1; i++)
        {
            double yi = items[i].Value;
            double yii = items[i + 1].Value;
            double xi = Math.Log(items[i].Key, 2); // Using base2 as it's EVs (in pow2 space)
            double xii = Math.Log(items[i + 1].Key, 2);

            // Inclusive comparisons count a target equal to either endpoint, and min and max make
            // the test work for rising and falling segments alike.
            bool straddles = Math.Min(yi, yii) <= r && Math.Max(yi, yii) >= r;
            if (straddles)
            {
                double dy = yi - yii;
                // dz is the fraction of the way from point i to point i+1; it stays between 0 and
                // 1 in either direction because dy and yi − r share a sign when the segment
                // straddles r.
                double dz = (yi - r) / dy;
                double dx = xii - xi;
                double xDash = dz * dx;
                double xTarget = xi + xDash;
                double newEv = Math.Pow(2, xTarget);
                xs.Add(newEv);
            }
        }

        return xs;
    }

    /// <summary>
    /// Returns a dictionary of off match times with lists of eV differences between on and
    /// off data for off matches that aren't stabilised (or rather, are quicker than the slowest
    /// stabilised value)
    /// </summary>
    private Dictionary<double, List<double>>? MatchedEvDifferences(IEnumerable<rrtrll> l, IEnumerable<rrtrll> r)
    {
        // Both sets must be non-empty, otherwise there is nothing to match and null is returned.
        if (EnumerableExtensions.IsNullOrEmpty(l) || EnumerableExtensions.IsNullOrEmpty(r))
        {
            return null;
        }

        // l is smoothed as the unstabilised set and r as the stabilised set. ComputeGains passes
        // its "off" argument as l and its "on" argument as r.
        IEnumerable<KeyValuePair<double, double>>? unstabilisedItems = SmoothedScores(l, GREATEST_TESTED_SS_NORMALISED_EV);
        IEnumerable<KeyValuePair<double, double>>? stabilisedItems = SmoothedScores(r, GREATEST_TESTED_SS_NORMALISED_EV);

        Dictionary<double, List<double>> output = new();

        if (stabilisedItems is null || unstabilisedItems is null)
        {
            return output;
        }

        // For each smoothed stabilised point, off holds that point's own smoothed score; the
        // unstabilised curve is searched for the speeds where it reaches that score, and each
        // trlltl.l(4, …) difference between such a crossing and the stabilised speed becomes a
        // candidate for that speed.
        foreach ((double key, double value) in stabilisedItems.Select(p => (p.Key, p.Value)))
        {
            var ev = key;
            var @off = value;

            // A null from trlltl.l is logged and the point is skipped, so that speed gets no
            // candidate.
            double? on = trlltl.l(4, ev);

            if (on is null)
            {
                Log.Error("Missing EV (On) - this only happens if Av,Tv or ISO are missing and really shouldn't in this test!");
                continue;
            }

            var maxima = stabilisedItems.Where(m => m.Key == ev);
            if (maxima.Any() && maxima.Count() == 1)
            {
                var m = maxima.First().Value;
                if (m > off)
                {
                    continue;
                }
            }

            // Find the value(s) we'd be looking for in stabilisation testing
            IEnumerable<double>? values = FindCrossings(unstabilisedItems, off);

            if (EnumerableExtensions.IsNullOrEmpty(values))
            {
                continue;
            }

            foreach (double crossing in values)
            {
                double? offEv = trlltl.l(4, crossing);

                if (offEv is null)
                {
                    Log.Error("Missing EV (Off) - this only happens if Av,Tv or ISO are missing and really shouldn't in this test!");
                    continue;
                }

                // Example: if trlltl.l(4, …) gives 10.0 at the crossing and 8.5 at the stabilised
                // speed, the candidate is 1.5; negative differences are dropped below.
                double diffEv = offEv.Value - on.Value;

                // If diffEv is positive, it's usable! (aka the off track timing was faster than the corresponding on track timing. So ignore differences not in this range.
                if (diffEv < 0)
                {
                    continue;
                }

                Console.WriteLine($"On: {rlttttt.r.r(ev)}, off: {rlttttt.r.r(crossing)}, ev diff={diffEv}");
                // Keys are created only when a candidate is kept, so a speed without a usable
                // crossing never appears in the output.
                if (!output.ContainsKey(ev))
                {
                    output.Add(ev, []);
                }

                output[ev].Add(diffEv);
            }
        }

        return output;
    }

    /// <summary>
    /// Reduces each speed's candidate list to one value: a single candidate is kept, otherwise the
    /// candidate nearest the ltttltr.rl figure over all candidates of all speeds, the earlier one
    /// winning a tie. Example: 0.8 and 2.1 against 1.5 are 0.7 and 0.6 away, so 2.1 is kept. Empty
    /// lists are logged and left out.
    /// </summary>
    private Dictionary<double, double>? PickClosestToMean(Dictionary<double, List<double>> l)
    {
        if (EnumerableExtensions.IsNullOrEmpty(l))
        {
            return null;
        }

        IEnumerable<double>? allValues = l.Values.SelectMany(a => a);

        if (EnumerableExtensions.IsNullOrEmpty(allValues))
        {
            return null;
        }

        double mean = ltttltr.rl(allValues);

        Dictionary<double, double> filteredOutput = new();
        foreach (var i in l)
        {
            if (i.Value.Count == 1)
            {
                filteredOutput.Add(i.Key, i.Value.First());
            }
            else if (i.Value.Count > 1)
            {
                double? bestDistance = null;
                double? bestMatch = null;
                foreach (double candidate in i.Value)
                {
                    double distance = Math.Abs(candidate - mean);
                    if (bestDistance is null || distance < bestDistance)
                    {
                        bestDistance = distance;
                        bestMatch = candidate;
                    }
                }

                // bestMatch is set on the first candidate of a list of two or more, so it is never
                // null here.
                filteredOutput.Add(i.Key, bestMatch.Value);
            }
            else
            {
                Log.Warning("Empty list - this is unexpected but being ignored");
            }
        }

        return filteredOutput;
    }

    /// <summary>
    /// Return dictionary of shutter speeds widtin 1eV (key) and approximate gain (value)
    /// l should be on track, r off track
    /// </summary>
    private Dictionary<double, double>? ComputeGains(IEnumerable<rrtrll> l, IEnumerable<rrtrll> r)
    {
        // The arguments are swapped on the way in, so r is smoothed as the unstabilised set and l
        // as the stabilised one; with rtr's call that makes r.ll unstabilised and r.t stabilised.
        Dictionary<double, List<double>>? evDifferences = MatchedEvDifferences(r, l);

        // An empty result collapses to null so callers need only one check.
        return EnumerableExtensions.IsNullOrEmpty(evDifferences) ? null : PickClosestToMean(evDifferences);
    }

    /// <summary>
    /// Cache for rtr, cleared by lttrr; a null result leaves it null, so rtr recomputes on every
    /// call while no gains can be found.
    /// </summary>
    private Dictionary<double, double>? gainsByShutterSpeed;

    /// <summary>
    /// Returns the per-speed gains, computing them from r.t and r.ll through ComputeGains on first
    /// use.
    /// </summary>
    public Dictionary<double, double>? rtr()
    {
        gainsByShutterSpeed ??= ComputeGains(r.t, r.ll);

        return gainsByShutterSpeed;
    }

    /// <summary>
    /// The single gain figure is ltttltr.rl over the per-speed gains; ltttl, BuildScores and the lt
    /// derivation all read it, and null means no speed produced a usable difference.
    /// </summary>
    public double? rtt()
    {
        Dictionary<double, double>? gains = rtr();

        return EnumerableExtensions.IsNullOrEmpty(gains) ? null : ltttltr.rl(gains.Values);
    }

    /// <summary>
    /// Finds the span of speeds over which the normalised score gap exceeds 0.03. Only speeds
    /// present with exactly equal goq in both smoothed sets are compared, and the gap is the r.ll
    /// score minus the r.t score divided by the highest score among all shots.
    /// </summary>
    public lttttlr<double>? tll()
    {
        rrtrll[]? onTrack = r.t;
        rrtrll[]? offTrack = r.ll;

        if (EnumerableExtensions.IsNullOrEmpty(onTrack) || EnumerableExtensions.IsNullOrEmpty(offTrack))
        {
            return null;
        }

        IEnumerable<KeyValuePair<double, double>>? onItems = SmoothedScores(onTrack, 5);
        IEnumerable<KeyValuePair<double, double>>? offItems = SmoothedScores(offTrack, 5);

        SortedDictionary<double, double> res = new();

        double normalisation = r.l.Max(NormalisationScore);

        if (onItems is null || offItems is null)
        {
            return null;
        }

        foreach (KeyValuePair<double, double> on in onItems)
        {
            double ev = on.Key;
            double value = on.Value;

            IEnumerable<KeyValuePair<double, double>> maxima = offItems.Where(m => m.Key == ev);

            if (maxima.Any() && maxima.Count() == 1)
            {
                KeyValuePair<double, double> item = maxima.First();
                double gain = (item.Value - value) / normalisation;

                if (!res.ContainsKey(ev))
                {
                    res.Add(ev, gain);
                }
            }
        }

        ltttltt.l(res.Values, 4);

        double threashold = 0.03;

        // Speeds are scanned from the largest key down, so the first passing speed becomes
        // highestGainableSpeed.
        IOrderedEnumerable<KeyValuePair<double, double>> sortedSpeeds =
            res.OrderByDescending(a => a.Key);

        double? highestGainableSpeed = null;
        double? lowestGainableSpeed = null;
        double? currentNormalisedSpeed = null;

        // When we see a fail, that sets the fastest speed we care about
        foreach ((double ev, double gain) in sortedSpeeds.Select(p => (p.Key, p.Value)))
        {
            // Speeds are skipped until the first gain above the threshold; after that each passing
            // speed moves currentNormalisedSpeed down, and the first failure fixes
            // lowestGainableSpeed at the last passing speed. Example: keys 1, 0.5, 0.25, 0.125
            // with gains 0.01, 0.1, 0.05, 0.02 give highest 0.5 and lowest 0.25.
            bool isSuccess = gain > threashold;
            if (isSuccess)
            {
                if (highestGainableSpeed is null)
                {
                    highestGainableSpeed = ev;
                }
            }

            if (highestGainableSpeed is null)
            {
                continue;
            }

            if (!isSuccess)
            {
                lowestGainableSpeed = currentNormalisedSpeed;
                break;
            }

            currentNormalisedSpeed = ev;
        }

        // If no failure follows the first pass, lowestGainableSpeed stays null and no range is
        // returned; when the first failure comes right after the first pass, both ends are the
        // same speed.
        if (highestGainableSpeed is not null && lowestGainableSpeed is not null)
        {
            return new lttttlr<double>(lowestGainableSpeed.Value, highestGainableSpeed.Value);
        }

        Log.Warning("Cannot determine effective stabilisation shutter speed range: fastest is " +
                    rlttttt.r.r(lowestGainableSpeed) +
                    ", slowest is " +
                    rlttttt.r.r(highestGainableSpeed));

        return null;
    }

    /// <summary>
    /// Takes the midpoint of the two ends of r.norvolio()?.l, inverts it and divides by the crop
    /// value lllt when one is available. Example: ends 40 and 60 give 50, so 1/50 = 0.02, and a
    /// lllt of 1.5 gives about 0.0133. A missing range gives null.
    /// </summary>
    public double? tlr()
    {
        lttttlr<double>? range = r.norvolio()?.l;

        if (range is null)
        {
            return null;
        }

        double slowShutterSpeed = (range.ll + range.t) / 2;
        double eqShutterSpeed = 1 / slowShutterSpeed;

        trllrl? cropFactor = r.ghd.ghz.ltl;
        if(cropFactor is null)
        {
            Log.Warning("Returning full-frame reciprocal shutter speed value as crop can't be determined.");
            return eqShutterSpeed;
        }

        return eqShutterSpeed / cropFactor.lllt;
    }

    /// <summary>
    /// ScoreOf, SpeedScorePair and NormalisationScore read the same rllrl(rl) score; SpeedScorePair
    /// also reads gnv.goq, so its shots need a gnv.
    /// </summary>
    private double ScoreOf(rrtrll l)
    {
        return l.rllrl(rl);
    }

    private KeyValuePair<double, double> SpeedScorePair(rrtrll l)
    {
        return new KeyValuePair<double, double>(l.gnv.goq, l.rllrl(rl));
    }

    private double NormalisationScore(rrtrll l)
    {
        return l.rllrl(rl);
    }

    /// <summary>
    /// Result of tt: l for neither track, r for track one, t for track two.
    /// </summary>
    public enum aqw
    {
        l = 0,
        r = 1,
        t = 2
    }

    /// <summary>
    /// Result of llr: l for neither group, r for group one, t for group two.
    /// </summary>
    public enum aqx
    {
        l = 0,
        r = 1,
        t = 2
    }

    /// <summary>
    /// Grades the span between the lowest and highest r.rt values that BuildScores stores in
    /// are.lr, and words it with one of four comments.
    /// </summary>
    private class TestedRangeMetric : rtlltt<lttttlr<double>?>
    {
        public TestedRangeMetric() : base(new TestedRangeGrader(), Strings.rllrtl)
        {
        }

        /// <summary>
        /// The range has no single numeric value, so null is returned here, while the grader passed
        /// to the base constructor works on the range itself.
        /// </summary>
        protected override double? rllrt(lttttlr<double>? l) => null;

        protected override string rlltl(lttttlr<double>? l) => rlttttt.r.t(l?.t, l?.ll);

        public override string rtll =>
            "The tested shutter speed range indicates the range of shutter speeds measured and analysed for vibration.";

        public override string rlltr() => Comments.l(rtrt);

        private static readonly rtllrr Comments = new rtllrt
        {
            gth = "There is an excellent range of shutter speeds.",
            r = "There is a good range of shutter speeds.",
            t = "There is an acceptable range of shutter speeds.",
            ll = "There is a low range of shutter speeds, which isn't really producing enough data to analyse. You may want to try and capture more data to get more reliable/accurate results."
        };

        private class TestedRangeGrader : rtlrtl<lttttlr<double>?>
        {
            private static readonly rtltll Grades = new(0, 2, 4, 6, 8);

            public bool rtlr => false;

            public double[]? rtlt => null;

            public int? rlltt(lttttlr<double>? l)
            {
                if (l is null)
                {
                    return null;
                }

                // The span is measured in doublings: ends 1/250 and 1/4 span log2(62.5), about
                // 5.97, which falls between the 4 and 6 boundaries.
                double lowest = Math.Log(l.t, 2); // Using base2 as it's EVs (in pow2 space)
                double range = Math.Log(l.ll, 2) - lowest;

                return Grades.rlltt(range);
            }
        }
    }

    /// <summary>
    /// Same grading as TestedRangeMetric, applied to the tll range that BuildScores stores in
    /// are.rr.
    /// </summary>
    private class EffectiveRangeMetric : rtlltt<lttttlr<double>?>
    {
        public EffectiveRangeMetric() : base(new EffectiveRangeGrader(), Strings.ltrlt)
        {
        }

        protected override double? rllrt(lttttlr<double>? l) => null;

        protected override string rlltl(lttttlr<double>? l) => rlttttt.r.t(l?.t, l?.ll);

        public override string rtll => rtrl +
                                       " shows the range for which the image stabilisation system on your camera/lens is effective.";

        public override string rlltr() => Comments.l(rtrt);

        private static readonly rtllrr Comments = new rtllrt
        {
            gth =
                "The stabilisation system is effective over a very wide range of shutter speeds.",
            r =
                "The stabilisation system is effective over a wide range of shutter speeds.",
            t =
                "The stabilisation system is effective over an acceptable range of shutter speeds.",
            ll =
                "The stabilisation system is effective over a small range of shutter speeds. You may wish to investigate further to ensure your camera/lens stabilisation is operating correctly."
        };

        private class EffectiveRangeGrader : rtlrtl<lttttlr<double>?>
        {
            private static readonly rtltll Grades = new(0, 2, 4, 6, 8);

            public bool rtlr => false;

            public double[]? rtlt => null;

            public int? rlltt(lttttlr<double>? l)
            {
                if (l is null)
                {
                    return null;
                }

                double lowest = Math.Log(l.t, 2); // Using base2 as it's EVs (in pow2 space)
                double range = Math.Log(l.ll, 2) - lowest;

                return Grades.rlltt(range);
            }
        }
    }

    /// <summary>
    /// Carries NoStabilisation, which BuildScores sets after storing the value, so the text and
    /// comment can tell a kit without stabilisation apart from a small gain.
    /// </summary>
    private class StabilisationGainMetric(rtlrtl<double?> l, string r)
        : rtlltt<double?>(l, r)
    {
        public bool NoStabilisation;

        protected override double? rllrt(double? l) => l;

        /// <summary>
        /// A null value counts as 1.0 in the rounding test, so it gets no suffix.
        /// </summary>
        protected override string rlltl(double? l) => 
            rrlllll.r.r(l) +
            (NoStabilisation ? " (no stabilisation in this kit)" : Math.Round(l ?? 1.0, 1) < 1.0 ? " (little or no gain)" : "");

        public override string rtll =>
            rtrl + " shows the effective number of stops that enabling the image stabilisation system will give you."
                 + " With the system enabled, you should be able to reduce the exposure by the specified number of stops"
                 + " and obtain the same quality as with the stabilisation system disabled.";

        /// <summary>
        /// A kit not flagged as lacking stabilisation whose value rounds below one stop gets the
        /// noise explanation instead of a graded comment; a flagged kit always gets the
        /// no-stabilisation text.
        /// </summary>
        public override string rlltr()
        {
            if (!NoStabilisation)
            {
                return Math.Round(rr ?? 1.0, 1) < 1.0
                    ? "Under a stop is within this test's measurement noise, so stabilisation gives"
                      + " this kit little or no benefit. That's expected if neither the camera nor"
                      + " the lens has stabilisation; otherwise, check it's switched on."
                    : Comments.l(rtrt);
            }

            return "Neither this camera nor this lens has stabilisation, so the difference measured is the test's"
                   + " measurement noise, not a gain.";
        }

        private static readonly rtllrr Comments = new rtllrt
        {
            gth =
                "The stabilisation system improvement is significant.",
            r =
                "The stabilisation system improvement is good.",
            t =
                "The stabilisation system improvement is acceptable.",
            ll =
                "The stabilisation system improvement is minimal. It may be worth investigating further."
        };
    }

    /// <summary>
    /// Grades the slowest shutter figure in are.lt against SlowShutterThresholds and words it with
    /// one of four comments.
    /// </summary>
    private class SlowestShutterMetric(rtlrtl<double?> l, string r)
        : rtlltt<double?>(l, r)
    {
        protected override double? rllrt(double? l) => l;

        protected override string rlltl(double? l) => rlttttt.r.r(l);

        public override string rtll => rtrl +
                                       " is the estimated slowest shutter speed that can be used with the camera hand held"
                                       + " and the stabilisation system enabled.";

        public override string rlltr() => Comments.l(rtrt);

        private static readonly rtllrr Comments = new rtllrt
        {
            gth =
                "The stabilisation system will operate down to a very slow shutter speed.",
            r =
                "The stabilisation system will operate down to a slow shutter speed.",
            t =
                "The stabilisation system will operate down to a moderate shutter speed.",
            ll =
                "The stabilisation system does not seem to operate down to a useful shutter speed. It may be worth further investigation."
        };
    }

    /// <summary>
    /// Result object filled by BuildScores; each instance creates fresh metrics from this class's
    /// static thresholds, and values are written through their rr member.
    /// </summary>
    public class are : rrrrlr.aoz
    {
        public rtrtrl<int> t = new rtrltr(CountThresholds);
        public rtrtrl<int> ll = new rtrltt(WeightCountThresholds);
        public rtrtrl<lttttlr<double>?> lr = new TestedRangeMetric();
        /// <summary>
        /// lt holds the slowest shutter value and rl the stabilisation gain; BuildScores writes lt
        /// twice and casts rl back to StabilisationGainMetric to set its flag.
        /// </summary>
        public rtrtrl<double?> lt = new SlowestShutterMetric(SlowShutterThresholds, Strings.lttlt);
        public rtrtrl<double?> rl = new StabilisationGainMetric(StabilisationThresholds, Strings.lttttt);
        public rtrtrl<lttttlr<double>?> rr = new EffectiveRangeMetric();
        public rtrtrl<ltttlll> rt = new rtltrl(rtltlr.gts);
        public rtrtrl<ltttlll> tl = new rtlttr(rtltlr.rt);
        public rtrtrl<ltttlll> tr = new rtltrt(Strings.lrtrtr, rtltlr.tl);
        public rtrtrl<ltttlll> tt = new rtlttl(Strings.rtll, rtltlr.tr);
        public rtrtrl<ltttlll> lll = new rtlttt(rtltlr.tt);
        public rtrtrl<string> llr = new rtlrrt(Strings.lttrtr);
        public rtrtrl<string> llt = new rtlrrt(Strings.trrt);
        public rtrtrl<string> lrl = new rtlrrt(Strings.trrlr);
        public rtrtrl<rtrtll.arw> lrr = new rtrtll();
        public rtrtrl<string> lrt = new rtlrrt(Strings.rllltr);

        public are(rrrltt? l) : base(l)
        {
        }
    }
}
