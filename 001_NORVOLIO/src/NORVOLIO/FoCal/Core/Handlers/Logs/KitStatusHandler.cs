/*
 * Serves two request procedures for a camera kit: a status summary and a maintenance watch list.
 * Both read an optional scope (camera id, body, lens name) through ParseScope. The summary builds
 * a test timeline, the most recent test, a list of stale pairs and per-body dust status, but only
 * while IntegrityActive holds. The watch list computes a score and bucket for each camera/lens
 * pair and focal region, and for each body with dust data, then stamps idle flags from IdleLedger.
 * OverrideMatches, BuildQuery, IdleScan and the grouping helpers are shared by both paths, and
 * every builder logs failures and returns empty arrays.
 */
global using lltrr = NORVOLIO.FoCal.Core.Handlers.Logs.KitStatusHandler;
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Resources;

namespace NORVOLIO.FoCal.Core.Handlers.Logs
{
    /// <summary>
    /// HandlerName is a const because attribute arguments must be compile-time constants.
    /// </summary>
    [rrlrlll(HandlerName)]
    internal class KitStatusHandler : rrrt
    {
        private const string HandlerName = "KitStatus";

        /// <summary>
        /// The base receives both static tables, and then each table is passed again with its id
        /// enum as the type argument. The properties read static readonly fields, so the same
        /// arrays are used for every instance.
        /// </summary>
        public KitStatusHandler() : base(Setters, Procs)
        {
            this.lll<SetterId>(Setters);
            this.llr<ProcId>(Procs);
        }

        /// <summary>
        /// Returns the shared ProcTable each time instead of building a new one.
        /// </summary>
        private static rrllrtl[] Procs => ProcTable;

        /// <summary>
        /// A body that is already an llrrt.of is returned as it is. A dictionary is read by the
        /// keys "ucid", "bodyId" and "lensName" into l, r and t, and a missing key or a non-string
        /// value leaves that field null. Anything else, null included, gives an empty scope, so
        /// every filter acts as a wildcard. For example, { "bodyId": 7 } gives r = null because the
        /// value is not a string.
        /// </summary>
        private static llrrt.of ParseScope(object body)
        {
            var scope = body as llrrt.of;
            if (scope != null) return scope;
            var dict = body as Dictionary<string, object>;
            if (dict != null)
            {
                object ucid, bodyId, lensName;
                return new llrrt.of
                {
                    l = dict.TryGetValue("ucid", out ucid) ? ucid as string : null,
                    r = dict.TryGetValue("bodyId", out bodyId) ? bodyId as string : null,
                    t = dict.TryGetValue("lensName", out lensName) ? lensName as string : null
                };
            }

            return new llrrt.of();
        }

        /// <summary>
        /// Holds no setters; SetterId has only None.
        /// </summary>
        private static rrllrtr[] Setters => SetterTable;

        /// <summary>
        /// Evaluated on every access rather than cached, so each builder checks it again on its
        /// own.
        /// </summary>
        private static bool IntegrityActive => ttl.r(rltrlr.rl) || rrlrl.tl;

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each entry binds a ProcId to an instance method, the name passed to lllll.l, and
        /// ParseScope as the body converter, so both procedures see the same scope shape.
        /// </summary>
        private static readonly rrllrtl[] ProcTable = new rrllrtl[]
        {
            rrllrlt<KitStatusHandler, llrrt.of, KitStatusSummary>.l<ProcId>(ProcId.Summary,
                handler => lllll.l<llrrt.of, KitStatusSummary>("KitStatusSummary", handler.GetSummary), ParseScope),
            rrllrlt<KitStatusHandler, llrrt.of, MaintenanceWatch>.l<ProcId>(ProcId.MaintenanceWatch,
                handler => lllll.l<llrrt.of, MaintenanceWatch>("MaintenanceWatch", handler.GetMaintenanceWatch), ParseScope)
        };

        /// <summary>
        /// Left empty, which matches SetterId having no value other than None.
        /// </summary>
        private static readonly rrllrtr[] SetterTable = new rrllrtr[0];

        /// <summary>
        /// Only these three test types are fetched for the timeline. AF check entries come from a
        /// separate source in GetAfCheckEntries.
        /// </summary>
        private static readonly rrrrll.TestTypes[] TimelineTypes = new[]
        {
            rrrrll.TestTypes.FullyAuto, rrrrll.TestTypes.CalCheck, rrrrll.TestTypes.DustAnalysis
        };

        /// <summary>
        /// Treats empty and whitespace-only strings as unset, so a scope field of " " filters
        /// nothing.
        /// </summary>
        private static string NullIfBlank(string s) => string.IsNullOrWhiteSpace(s) ? null : s;

        /// <summary>
        /// A null override matches everything. Each non-blank field must equal its value exactly
        /// under ordinal, case-sensitive comparison, and blank fields act as wildcards. Example: o
        /// = { l = "A", r = null, t = " " } matches cam "A" with any body and lens, while cam "a"
        /// fails the first check.
        /// </summary>
        private static bool OverrideMatches(llrrt.of o, string cam, string body, string lens)
        {
            if (o == null) return true;
            string oc = NullIfBlank(o.l);
            if (oc != null && !string.Equals(oc, cam, StringComparison.Ordinal)) return false;
            string ob = NullIfBlank(o.r);
            if (ob != null && !string.Equals(ob, body, StringComparison.Ordinal)) return false;
            string ol = NullIfBlank(o.t);
            if (ol != null && !string.Equals(ol, lens, StringComparison.Ordinal)) return false;
            return true;
        }

        /// <summary>
        /// WindowMonths, ThresholdDays and IsLicensed are always filled in. When IntegrityActive is
        /// false the result keeps empty arrays and no MostRecentTest. BuildStalePairList must run
        /// before OwnKit and dust are read, because it hands back the IdleScan that both of them
        /// use.
        /// </summary>
        private KitStatusSummary GetSummary(llrrt.of scope)
        {
            var result = new KitStatusSummary
            {
                WindowMonths = trt.rl.lrl,
                ThresholdDays = trt.rl.llt,
                IsLicensed = IntegrityActive,
                Timeline = Array.Empty<TimelineEntry>(),
                Stale = Array.Empty<StalePair>(),
                Dust = Array.Empty<DustStatus>()
            };

            if (!IntegrityActive)
            {
                return result;
            }

            // The null fallback covers BuildTimeline returning null if IntegrityActive changes
            // between the two checks.
            result.Timeline = BuildTimeline(scope) ?? Array.Empty<TimelineEntry>();
            result.MostRecentTest = GetMostRecentTest(scope);
            IdleScan idle;
            // idle stays null if the stale builder returns early or fails before loading the scan.
            // OwnKit is then null and dust is not filtered by the scan.
            result.Stale = BuildStalePairList(scope, out result.NotTestedLately, out idle) ?? Array.Empty<StalePair>();
            result.OwnKit = idle?.OwnKit;
            result.Dust = GetDustStatus(scope, idle) ?? Array.Empty<DustStatus>();
            return result;
        }

        /// <summary>
        /// Returns null whenever any scope field is set, so only an unscoped summary carries a most
        /// recent test. Ts is written in UTC using the round-trip "o" format. Any failure is logged
        /// and gives null.
        /// </summary>
        private TimelineEntry GetMostRecentTest(llrrt.of scope)
        {
            if (!IntegrityActive) return null;
            if (NullIfBlank(scope?.l) != null
                || NullIfBlank(scope?.r) != null
                || NullIfBlank(scope?.t) != null) return null;
            try
            {
                rlttl recent = rrllt.t.ltrl(trt.rl.lrr);
                if (recent == null) return null;
                return new TimelineEntry
                {
                    Ts = recent.l.ToUniversalTime().ToString("o"),
                    TsTicks = recent.l.Ticks,
                    Cam = rltlr.l(recent.r, recent.t),
                    Body = recent.t,
                    Lens = rltlr.r(recent.ll),
                    Type = HistoryManager.FromTestType(recent.lr)
                };
            }
            catch (Exception ex)
            {
                Logger.Exception(ex, "Failed to get most recent test");
                return null;
            }
        }

        /// <summary>
        /// The month window is clamped to at least 1, so lrl = 0 means one month back from now.
        /// Scope filtering happens in memory after the fetch. CalCheck findings are only loaded
        /// when at least one CalCheck survives the filter. A null fetch gives an empty array, not
        /// null.
        /// </summary>
        private TimelineEntry[] BuildTimeline(llrrt.of scope)
        {
            if (!IntegrityActive)
            {
                return null;
            }

            try
            {
                int months = Math.Max(1, trt.rl.lrl);
                var to = DateTime.UtcNow;
                var from = to.AddMonths(-months);
                IEnumerable<rlttl> tests = rrllt.t.ltlt(from, to, TimelineTypes, trt.rl.lrr);

                if (tests == null)
                {
                    return Array.Empty<TimelineEntry>();
                }

                var filtered = tests.Where(t => OverrideMatches(scope, t.r, t.t, t.ll)).ToList();
                // Findings are keyed by a uint and are matched to CalCheck tests through t.lt.
                var findings = filtered.Any(t => t.lr == rrrrll.TestTypes.CalCheck)
                    ? GetCalCheckFindings(scope)
                    : new Dictionary<uint, llrrt.nz>();

                // Only CalCheck entries look up a finding, and a missing key gives null. AF check
                // entries are merged in and the whole list is sorted by TsTicks in ascending
                // order.
                return filtered
                    .Select(t => new TimelineEntry
                    {
                        Ts = t.l.ToUniversalTime().ToString("o"),
                        TsTicks = t.l.Ticks,
                        Cam = rltlr.l(t.r, t.t),
                        Body = t.t,
                        Lens = rltlr.r(t.ll),
                        Type = HistoryManager.FromTestType(t.lr),
                        AfCheck = t.lr == rrrrll.TestTypes.CalCheck ? findings.TryGetValue(t.lt, out var finding) ? finding : null : null
                    })
                    .Concat(GetAfCheckEntries(scope, from, to))
                    .OrderBy(e => e.TsTicks)
                    .ToArray();
            }
            catch (Exception ex)
            {
                Logger.Exception(ex, "Failed to build kit timeline");
                return Array.Empty<TimelineEntry>();
            }
        }

        /// <summary>
        /// Records with rt equal to 0 are dropped. The rest are kept when their UTC time lies
        /// within [from, to], both ends inclusive, and each becomes an AFCheck-typed entry. A
        /// failure gives an empty array, so the timeline is still built from the other tests.
        /// </summary>
        private TimelineEntry[] GetAfCheckEntries(llrrt.of scope, DateTime from, DateTime to)
        {
            try
            {
                return rtlll.lt(BuildQuery(trt.rl.lrr, scope))
                    .Where(a => a.rt != 0)
                    .Where(a => a.r.ToUniversalTime() >= from && a.r.ToUniversalTime() <= to)
                    .Select(a => new TimelineEntry
                    {
                        Ts = a.r.ToUniversalTime().ToString("o"),
                        TsTicks = a.r.ToUniversalTime().Ticks,
                        Cam = rltlr.l(a.t, a.ll),
                        Body = a.ll,
                        Lens = rltlr.r(a.lr),
                        Type = HistoryManager.FromTestType(rrrrll.TestTypes.AFCheck),
                        AfCheck = llrrt.nz.l(a)
                    })
                    .ToArray();
            }
            catch (Exception ex)
            {
                Logger.Exception(ex, "Failed to add AF Checks to the kit timeline");
                return Array.Empty<TimelineEntry>();
            }
        }

        /// <summary>
        /// Keeps records whose lrr is true and groups them by eyk, taking the first record of each
        /// group in the order the source returned them. A failure gives an empty dictionary, which
        /// leaves AfCheck null on every CalCheck entry.
        /// </summary>
        private Dictionary<uint, llrrt.nz> GetCalCheckFindings(llrrt.of scope)
        {
            try
            {
                return rtlll.lr(BuildQuery(trt.rl.lrr, scope))
                    .Where(c => c.lrr)
                    .GroupBy(c => c.eyk)
                    .ToDictionary(g => g.Key, g => llrrt.nz.r(g.First()));
            }
            catch (Exception ex)
            {
                Logger.Exception(ex, "Failed to add CalCheck findings to the kit timeline");
                return new Dictionary<uint, llrrt.nz>();
            }
        }

        /// <summary>
        /// Both outs are reset first, so an early return reports 0 and null. The threshold is
        /// clamped to at least 1 day. Example: llt = 30 and now = 31 March give a cutoff of 1
        /// March, and anything last tested or calibrated before that is stale.
        /// </summary>
        private StalePair[] BuildStalePairList(llrrt.of scope, out int notTestedLately, out IdleScan idle)
        {
            notTestedLately = 0;
            idle = null;
            if (!IntegrityActive)
            {
                return null;
            }

            try
            {
                int thresholdDays = Math.Max(1, trt.rl.llt);
                var now = DateTime.UtcNow;
                var cutoff = now.AddDays(-thresholdDays);
                idle = IdleScan.Load();
                // An out parameter cannot be captured inside a lambda, so the scan is copied to a
                // local for the filter below.
                var scan = idle;

                // A pair must match the scope and be included by the idle scan. A null fetch gives
                // an empty list.
                var tests = rrllt.t.ltrr(trt.rl.lrr)?.Where(t => OverrideMatches(scope, t.l, t.r, t.t) && scan.Includes(t.l, t.r, t.t));
                if (tests == null) return Array.Empty<StalePair>();

                bool ownOnly = trt.rl.lrr;
                // The same scope and ownership query is built three times, once for each source
                // merged by GroupCalibrations.
                var calsByLens = GroupCalibrations(rtlll.l(BuildQuery(ownOnly, scope), null), rtlll.lr(BuildQuery(ownOnly, scope)), rtlll.lt(BuildQuery(ownOnly, scope)));
                var ledger = IdleLedger.Load(ownOnly, now);
                var stale = new List<StalePair>();
                foreach (var test in tests)
                {
                    // Pairs the ledger reports as idle are counted in notTestedLately and left out
                    // of the stale list. A pair with no ledger stamp gives null, which is never
                    // idle.
                    if (ledger.IsIdle(ledger.ForLens(test.l, test.r, test.t)))
                    {
                        notTestedLately++;
                        continue;
                    }

                    // A missing key leaves cals null, and that null is passed on to rttlt.l.
                    calsByLens.TryGetValue((test.l, test.r, test.t), out var cals);
                    // The second component, regions.r, counts calibrations that fell outside every
                    // region and is only logged.
                    var regions = rttlt.l(cals, c => c.Item2);
                    if (regions.r > 0)
                    {
                        Logger.Info($"GetStalePairs: {regions.r} calibration(s) of zoom '{test.t}' have no focal length; not counted for wide/tele");
                    }

                    // With no region other than "single", staleness is judged from test.ll and
                    // gives at most one "single" row. Otherwise each region's latest calibration
                    // is compared with the cutoff. Example: with a threshold of 30, a region last
                    // calibrated 40 days ago is listed, and one calibrated 10 days ago is not.
                    if (!regions.l.Any(r => r.Item1 != "single"))
                    {
                        if (test.ll < cutoff)
                        {
                            stale.Add(MakeStalePair(test, test.ll, now, "single"));
                        }
                    }
                    else
                    {
                        foreach (var (region, list) in regions.l)
                        {
                            var lastCal = list.Max(c => c.Item1);
                            if (lastCal < cutoff)
                            {
                                stale.Add(MakeStalePair(test, lastCal, now, region));
                            }
                        }
                    }
                }

                // The fixed-width UTC round-trip format makes string order follow time order, so
                // the newest LastTs comes first.
                return stale.OrderByDescending(r => r.LastTs).ToArray();
            }
            catch (Exception ex)
            {
                Logger.Exception(ex, "Failed to build stale pair list");
                return Array.Empty<StalePair>();
            }
        }

        /// <summary>
        /// Forwards to OwnKitActive.
        /// </summary>
        internal static bool tl() => OwnKitActive();

        /// <summary>
        /// Always false while ttl.lr is false. Otherwise the stored mode decides: Off gives false
        /// and On gives true. Auto, and any value outside the enum, is true only when
        /// rrllt.t.rrrl() returns a non-empty collection.
        /// </summary>
        internal static bool OwnKitActive()
        {
            if (!ttl.lr) return false;

            bool active;
            switch ((WatchMode)trt.rl.KitWatchMode)
            {
                case WatchMode.Off:
                    active = false;
                    break;
                case WatchMode.On:
                    active = true;
                    break;
                default:
                    active = rrllt.t.rrrl().Count > 0;
                    break;
            }

            return active;
        }

        /// <summary>
        /// DaysSince rounds down to whole days, so 30.9 days gives 30. Lens holds the display name
        /// combined with the region through rttlt.t, while LensId keeps the raw lens name.
        /// </summary>
        private static StalePair MakeStalePair(rlttt test, DateTime lastTest, DateTime now, string region)
        {
            string lens = rttlt.t(rltlr.r(test.t), region);
            return new StalePair
            {
                Ucid = test.l,
                Cam = rltlr.l(test.l, test.r),
                Body = test.r,
                Lens = lens,
                LastTs = lastTest.ToUniversalTime().ToString("o"),
                DaysSince = (int)Math.Floor((now - lastTest).TotalDays),
                FocalRegion = region,
                LensId = test.t,
                Retired = IsRetired(test.l, test.r, test.t)
            };
        }

        /// <summary>
        /// Always false unless trt.rl.lrr is set. The body is checked first, and the lens is only
        /// looked up when it is non-null; dust status passes null here.
        /// </summary>
        private static bool IsRetired(string cam, string body, string lens)
        {
            if (!trt.rl.lrr) return false;
            if (rrllt.t.lttl(cam, body)?.lr ?? false) return true;
            return lens != null && (rrllt.t.lttr(lens)?.ll ?? false);
        }

        /// <summary>
        /// Flattens the three sources into (cam, body, lens, time, focal triple). Cal checks are
        /// kept only when lrt is set and AF checks only when lll is set. Rows with any empty key
        /// part are skipped. Tuple keys compare their strings ordinally, and each list keeps source
        /// order: calibrations first, then cal checks, then AF checks.
        /// </summary>
        internal static Dictionary<(string, string, string), List<(DateTime, (double, double, double))>> GroupCalibrations(IEnumerable<rtlrt> calibrations, IEnumerable<rtrtt> calChecks, IEnumerable<rrrtl> afChecks)
        {
            var all = calibrations.Select(c => (c.ll, c.lr, c.lt, c.t, (c.tr, c.tt, c.lll)))
                .Concat(calChecks.Where(c => c.lrt).Select(c => (c.t, c.ll, c.lr, c.r, (c.lt, c.rl, c.rr))))
                .Concat(afChecks.Where(a => a.lll).Select(a => (a.t, a.ll, a.lr, a.r, (a.lt, a.rl, a.rr))));

            var result = new Dictionary<(string, string, string), List<(DateTime, (double, double, double))>>();
            foreach (var (cam, body, lens, ts, focal) in all)
            {
                if (string.IsNullOrEmpty(cam) || string.IsNullOrEmpty(body) || string.IsNullOrEmpty(lens)) continue;
                var key = (cam, body, lens);
                if (!result.TryGetValue(key, out var list))
                {
                    list = new List<(DateTime, (double, double, double))>();
                    result[key] = list;
                }
                list.Add((ts, focal));
            }

            return result;
        }

        /// <summary>
        /// Supplies the live licence state and the current UTC time. BuildMaintenanceWatch takes
        /// these, plus an optional ownKitActive, as parameters so callers can fix them.
        /// </summary>
        private MaintenanceWatch GetMaintenanceWatch(llrrt.of scope)
        {
            return BuildMaintenanceWatch(scope, IntegrityActive, DateTime.UtcNow);
        }

        internal MaintenanceWatch BuildMaintenanceWatch(llrrt.of scope, bool licensed, DateTime now, bool? ownKitActive = null)
        {
            // Amber is clamped to 1..99 and red to amber+1..100, so red always exceeds amber.
            // Example: rll = 80 and rlr = 50 give amber 80 and red 81, while rll = 0 and rlr = 150
            // give 1 and 100.
            int amber = Math.Max(1, Math.Min(99, trt.rl.rll));
            int red = Math.Max(amber + 1, Math.Min(100, trt.rl.rlr));
            int staleDays = Math.Max(1, trt.rl.llt);
            var result = new MaintenanceWatch
            {
                Items = Array.Empty<WatchItem>(),
                Enabled = trt.rl.ltt,
                AmberThreshold = amber,
                RedThreshold = red,
                StaleThresholdDays = staleDays,
                IsLicensed = licensed
            };
            // Thresholds and flags are still returned, with Items empty and OwnKit unset.
            if (!licensed || !result.Enabled)
            {
                Logger.Info($"GetMaintenanceWatch: skipping (isLicensed={licensed}, enabled={result.Enabled})");
                return result;
            }

            try
            {
                Logger.Info("GetMaintenanceWatch: starting — building composite risk scores");
                // 0 is sent first. The calibration and sharpness-run loads forward their callback
                // value p as p/2 and 50 + p/2, and null is sent at the end of both the success and
                // failure paths.
                rrrr.lrrt.lr(0, "kitStatus");
                bool ownOnly = trt.rl.lrr;
                // Passing ownKitActive lets a caller fix the own-kit decision instead of
                // evaluating OwnKitActive.
                var idle = IdleScan.Load(ownKitActive);
                result.OwnKit = idle.OwnKit;

                // tests is null when the fetch returns null. No pair items are made then, but dust
                // items are still built.
                var tests = rrllt.t.ltrr(ownOnly)?.Where(t => OverrideMatches(scope, t.l, t.r, t.t) && idle.Includes(t.l, t.r, t.t)).ToList();
                // One query object is shared by every load below. The dust tests use LoadTests,
                // which builds its own query with the test type set.
                var query = BuildQuery(ownOnly, scope);
                var calibrations = rtlll.l(query, p => rrrr.lrrt.lr(p / 2, "kitStatus"));
                var calChecks = rtlll.lr(query);
                var afChecks = rtlll.lt(query);
                var sharpnessRuns = rtlll.r(query, p => rrrr.lrrt.lr(50 + p / 2, "kitStatus"));
                var sharpnessTests = rtlll.t(query);
                var variationTests = rtlll.ll(query);
                var dustTests = LoadTests(rrrrll.TestTypes.DustAnalysis, ownOnly, scope);

                // Joined AFMA points with any empty key part are dropped before grouping by (t,
                // ll, lr).
                var afmaByLens = rrtlt.l(calibrations, sharpnessRuns)
                    .Where(p => !string.IsNullOrEmpty(p.t) && !string.IsNullOrEmpty(p.ll) && !string.IsNullOrEmpty(p.lr))
                    .GroupBy(p => (p.t, p.ll, p.lr))
                    .ToDictionary(g => g.Key, g => g.ToList());
                // A variation test is kept only when tl.ll has a value and all key parts are
                // non-empty. Each point is stored as (time, value, focal triple).
                var variationByLens = variationTests
                    .Where(v => v != null && v.tl?.ll != null && !string.IsNullOrEmpty(v.ll) && !string.IsNullOrEmpty(v.lr) && !string.IsNullOrEmpty(v.lt))
                    .GroupBy(v => (v.ll, v.lr, v.lt))
                    .ToDictionary(g => g.Key, g => g.Select(v => (v.t, v.tl.ll.Value, (v.tr, v.tt, v.lll))).ToList());
                var sharpnessTestsByLens = GroupSharpnessTests(sharpnessTests);
                var sharpnessRunsByLens = GroupSharpnessRuns(sharpnessRuns);
                var dustByBody = GroupDustByBody(dustTests);
                var calsByLens = GroupCalibrations(calibrations, calChecks, afChecks);
                // This total runs across all pairs and is reported once in ExcludedNoFocalLength.
                int excludedNoFocalLength = 0;
                var afChecksByLens = GroupByLens(afChecks, a => (a.t, a.ll, a.lr));
                // Cal checks are filtered by lrr for the per-region AF check inputs, whereas
                // GroupCalibrations filters them by lrt.
                var calChecksByLens = GroupByLens(calChecks.Where(c => c.lrr), c => (c.t, c.ll, c.lr));
                var calibrationsByLens = GroupByLens(calibrations, c => (c.ll, c.lr, c.lt));
                var ledger = IdleLedger.Load(ownOnly, now);
                var items = new List<WatchItem>();

                if (tests != null)
                {
                    foreach (var test in tests)
                    {
                        // A lookup that misses leaves its local null. SeriesForRegion and
                        // ForRegion pass that null through rather than failing.
                        var key = (test.l, test.r, test.t);
                        afmaByLens.TryGetValue(key, out var afma);
                        variationByLens.TryGetValue(key, out var lensVariation);
                        sharpnessTestsByLens.TryGetValue(key, out var lensSharpnessTests);
                        sharpnessRunsByLens.TryGetValue(key, out var lensSharpnessRuns);
                        afChecksByLens.TryGetValue(key, out var lensAfChecks);
                        calChecksByLens.TryGetValue(key, out var lensCalChecks);
                        calibrationsByLens.TryGetValue(key, out var lensCalibrations);
                        var afmaRegions = rttlt.r(afma);
                        excludedNoFocalLength += afmaRegions.r;
                        calsByLens.TryGetValue(key, out var lensCals);
                        var calRegions = rttlt.l(lensCals, c => c.Item2);
                        // Region names are the union of the AFMA and calibration splits without
                        // "single", deduplicated, with "wide" first. The sort is stable, so the
                        // others keep their first-seen order.
                        var regions = afmaRegions.l.Select(r => r.Item1)
                            .Concat(calRegions.l.Select(r => r.Item1))
                            .Where(r => r != "single")
                            .Distinct()
                            .OrderBy(r => r == "wide" ? 0 : 1)
                            .ToList();

                        (List<(DateTime, double)> Variation, List<(DateTime, double)> Sharpness, string SharpnessSource, (double?, tlrrtl?, bool, string) AfCheck, DateTime? LastFocusCal) RegionInputs(string region)
                        {
                            // Captures the pair's lookups. rtrlr.lt picks sharpness from runs or
                            // tests and also returns which source it used. lastFocusCal is the
                            // latest calibration time in the region, and the nullable cast makes
                            // an empty list give null instead of throwing.
                            var (sharpness, sharpnessSource) = rtrlr.lt(SeriesForRegion(lensSharpnessRuns, region), SeriesForRegion(lensSharpnessTests, region));
                            var focusCals = ForRegion(lensCalibrations, c => (c.tr, c.tt, c.lll), region);
                            DateTime? lastFocusCal = focusCals?.Max(c => (DateTime?)c.t);
                            var regionAfChecks = ForRegion(lensAfChecks, a => (a.lt, a.rl, a.rr), region)?.Select(a => (a.r, a.rt, a.tt));
                            var regionCalChecks = ForRegion(lensCalChecks, c => (c.lt, c.rl, c.rr), region)?.Select(c => (c.r, c.lll, c.lrl));
                            // SupportsAfma defaults to true, so an unknown camera is treated as
                            // supporting it.
                            var afCheck = rtrlr.rr(regionAfChecks, regionCalChecks, lastFocusCal, SupportsAfma(test.l));
                            return (SeriesForRegion(lensVariation, region), sharpness, sharpnessSource, afCheck, lastFocusCal);
                        }

                        // Without regions, one "single" row is made with test.ll as the last
                        // calibration. Otherwise one row is made per region.
                        if (regions.Count == 0)
                        {
                            var single = RegionInputs("single");
                            items.Add(BuildPairItem(test, afma, single.Variation, single.Sharpness, single.SharpnessSource, single.AfCheck, test.ll, single.LastFocusCal, staleDays, amber, red, now, "single"));
                        }
                        else
                        {
                            // Variation and sharpness-test points that fall in no region are only
                            // counted when the pair is split by region.
                            excludedNoFocalLength += CountWithoutFocalLength(lensVariation) + CountWithoutFocalLength(lensSharpnessTests);
                            foreach (var region in regions)
                            {
                                // FirstOrDefault on a tuple list gives a default tuple with a null
                                // list. AFMA falls back to an empty list, and a missing
                                // calibration list falls back to test.ll.
                                var regionAfma = afmaRegions.l.FirstOrDefault(r => r.Item1 == region).Item2 ?? new List<rrtlr>();
                                var regionCals = calRegions.l.FirstOrDefault(r => r.Item1 == region).Item2;
                                DateTime lastCal = regionCals != null ? regionCals.Max(c => c.Item1) : test.ll;
                                var inputs = RegionInputs(region);
                                items.Add(BuildPairItem(test, regionAfma, inputs.Variation, inputs.Sharpness, inputs.SharpnessSource, inputs.AfCheck, lastCal, inputs.LastFocusCal, staleDays, amber, red, now, region));
                            }
                        }
                    }
                }

                // Body rows are made only for bodies the idle scan includes and that have a dust
                // rate that rtrlr.tl turns into a value. The single input carries a factor of
                // 0.15. Bucketing passes false where pair rows pass their due flag.
                foreach (var entry in dustByBody)
                {
                    var (cam, body) = entry.Key;
                    if (idle.IncludesBody(cam, body))
                    {
                        var dust = entry.Value;
                        double? dustScore = dust.DustPerDay.HasValue ? rtrlr.tl(dust.DustPerDay.Value) : null;
                        if (dustScore.HasValue)
                        {
                            var (score, primary) = rtrlr.tr(new (string, double?, double)[] { (UIMsgStrings.rrttl, dustScore, 0.15) });
                            items.Add(new WatchItem
                            {
                                Kind = "body",
                                Ucid = cam,
                                Body = body,
                                LensName = null,
                                Cam = rltlr.l(cam, body),
                                Lens = null,
                                Score = (int)Math.Round(score),
                                Bucket = rtrlr.l(score, amber, red, false),
                                Primary = primary,
                                AfmaSettingName = AfmaSettingName(cam),
                                LastCalTs = null,
                                Breakdown = new RiskBreakdown { DustAccum = dustScore, DustPerDay = dust.DustPerDay }
                            });
                        }
                    }
                }

                // Pair rows use their lens stamp and body rows use the body stamp. A missing stamp
                // is never idle. LensIdle looks up the lens name across all bodies. This runs only
                // after every row exists, so both kinds get the same ledger.
                void ApplyStamps(WatchItem item)
                {
                    DateTime? bodyStamp = ledger.ForBody(item.Ucid, item.Body);
                    DateTime? stamp = item.LensName != null ? ledger.ForLens(item.Ucid, item.Body, item.LensName) : bodyStamp;
                    item.LastTestTs = stamp?.ToUniversalTime().ToString("o");
                    item.NotTestedLately = ledger.IsIdle(stamp);
                    item.BodyIdle = ledger.IsIdle(bodyStamp);
                    item.LensIdle = item.LensName != null && ledger.IsIdle(ledger.ForLensName(item.LensName));
                }

                foreach (var item in items)
                {
                    ApplyStamps(item);
                }

                result.ExcludedNoFocalLength = excludedNoFocalLength;
                if (excludedNoFocalLength > 0)
                {
                    Logger.Info($"GetMaintenanceWatch: {excludedNoFocalLength} zoom test(s) have no focal length; left out of wide/tele rows");
                }
                // Highest score comes first, then Cam. A null Lens sorts as an empty string, so a
                // body row precedes pair rows of the same camera and score.
                result.Items = items
                        .OrderByDescending(r => r.Score)
                        .ThenBy(r => r.Cam)
                        .ThenBy(r => r.Lens ?? string.Empty)
                        .ToArray();
                rrrr.lrrt.lr(null, "kitStatus");
            }
            catch (Exception ex)
            {
                // Fields set before the failure are kept. Items stays empty unless the failure
                // came after its final assignment.
                Logger.Exception(ex, "Failed to build Maintenance Watch");
                rrrr.lrrt.lr(null, "kitStatus");
            }

            return result;
        }

        /// <summary>
        /// A null or empty cam, or a lookup with no name, falls back to "AFMA".
        /// </summary>
        private static string AfmaSettingName(string cam)
        {
            string name = string.IsNullOrEmpty(cam) ? null : trllrl.rt(cam)?.trr;
            if (!string.IsNullOrEmpty(name))
            {
                return name;
            }
            return "AFMA";
        }

        /// <summary>
        /// Days since calibration round down. Each of the three series gives drift, spread and step
        /// change. Four label/value tuples, with factors 0.25, 0.2, 0.2 and 0.25, go to rtrlr.tt
        /// along with the same labels and red - 1. The AF check label depends on whether its source
        /// is "calCheck".
        /// </summary>
        private WatchItem BuildPairItem(rlttt test, List<rrtlr> afma, List<(DateTime, double)> variation, List<(DateTime, double)> sharpness, string sharpnessSource, (double?, tlrrtl?, bool, string) afCheck, DateTime lastCal, DateTime? lastFocusCal, int staleDays, int amber, int red, DateTime now, string region)
        {
            int daysSinceCal = (int)Math.Floor((now - lastCal).TotalDays);
            var (afmaDrift, afmaSpread, afmaStepChange) = rtrlr.t(afma?.Select(p => (p.r, p.lt)));
            var (variationDrift, variationSpread, variationStepChange) = rtrlr.ll(variation);
            var (sharpnessDrift, sharpnessSpread, sharpnessStepChange) = rtrlr.lr(sharpness);
            string afCheckLabel = afCheck.Item4 == "calCheck" ? UIMsgStrings.rrttt : UIMsgStrings.rrttr;
            string afmaLabel = string.Format(UIMsgStrings.rrtrr, AfmaSettingName(test.l));
            var (score, primary) = rtrlr.tt(
                new (string, double?, double)[]
                {
                    (afmaLabel, afmaDrift, 0.25),
                    (UIMsgStrings.rrtrl, variationDrift, 0.2),
                    (UIMsgStrings.rtlll, sharpnessDrift, 0.2),
                    (afCheckLabel, afCheck.Item1, 0.25)
                },
                new HashSet<string> { afmaLabel, UIMsgStrings.rrtrl, UIMsgStrings.rtlll, afCheckLabel },
                red - 1);
            // When the AF check band is tlrrtl.ll and the check has a value, the score is raised
            // to amber and that check becomes primary. Example: amber 40 and score 22 give 40.
            // Scores at or above amber are left unchanged.
            if (afCheck.Item2.GetValueOrDefault() == tlrrtl.ll && afCheck.Item1.HasValue && score < amber)
            {
                score = amber;
                primary = afCheckLabel;
            }

            string lens = rttlt.t(rltlr.r(test.t), region);
            // Due is set when daysSinceCal is at least staleDays, so with 30 days on both it is
            // true. The same flag is passed to the bucket.
            var item = new WatchItem
            {
                Kind = "pair",
                Ucid = test.l,
                Body = test.r,
                LensName = test.t,
                Cam = rltlr.l(test.l, test.r),
                Lens = lens,
                Score = (int)Math.Round(score),
                Bucket = rtrlr.l(score, amber, red, daysSinceCal >= staleDays),
                Due = daysSinceCal >= staleDays,
                Primary = primary,
                AfmaSettingName = AfmaSettingName(test.l)
            };
            item.LastCalTs = lastCal.ToUniversalTime().ToString("o");
            item.DaysSinceCal = daysSinceCal;
            item.LastFocusCalTs = lastFocusCal?.ToUniversalTime().ToString("o");
            // Stays null when the region has no focus calibration.
            item.DaysSinceFocusCal = lastFocusCal.HasValue ? (int)Math.Floor((now - lastFocusCal.Value).TotalDays) : null;
            item.FocalRegion = region;
            // A missing AF check band is stored as the enum's default value.
            item.Breakdown = new RiskBreakdown
            {
                AfmaDrift = afmaDrift,
                VariationDrift = variationDrift,
                SharpnessDrift = sharpnessDrift,
                AfmaSpread = afmaSpread,
                AfmaStepChange = afmaStepChange,
                VariationSpread = variationSpread,
                VariationStepChange = variationStepChange,
                SharpnessSpread = sharpnessSpread,
                SharpnessStepChange = sharpnessStepChange,
                SharpnessSource = sharpnessSource,
                AfCheck = afCheck.Item1,
                AfCheckBand = afCheck.Item2.GetValueOrDefault(),
                AfCheckWorsening = afCheck.Item3,
                AfCheckSource = afCheck.Item4
            };
            return item;
        }

        /// <summary>
        /// Returns a new query on each call. tt is always true, and lll is true for ownOnly or null
        /// otherwise. Blank scope fields map to null, so they set no filter.
        /// </summary>
        private static tll BuildQuery(bool ownOnly, llrrt.of scope)
        {
            var query = new tll { tt = true };
            query.lll = ownOnly ? true : null;
            query.r = NullIfBlank(scope?.l);
            query.t = NullIfBlank(scope?.r);
            query.ll = NullIfBlank(scope?.t);
            return query;
        }

        /// <summary>
        /// A null fetch becomes an empty list. When scope is omitted, every scope field is treated
        /// as blank.
        /// </summary>
        private static List<rrrrll> LoadTests(rrrrll.TestTypes type, bool ownOnly, llrrt.of scope = null)
        {
            var query = BuildQuery(ownOnly, scope);
            query.lt = type;
            return (rrllt.t.lllt(query) ?? Enumerable.Empty<rrrrll>()).ToList();
        }

        /// <summary>
        /// A null value fails the lifted `&gt; 0` test, so missing and non-positive values are
        /// dropped, as are points with any empty key part.
        /// </summary>
        private static Dictionary<(string, string, string), List<(DateTime, double, (double, double, double))>> GroupSharpness(IEnumerable<(string, string, string, DateTime, double?, (double, double, double))> points)
        {
            return points
                .Where(p => p.Item5 > 0 && !string.IsNullOrEmpty(p.Item1) && !string.IsNullOrEmpty(p.Item2) && !string.IsNullOrEmpty(p.Item3))
                .GroupBy(p => (p.Item1, p.Item2, p.Item3))
                .ToDictionary(g => g.Key, g => g.Select(p => (p.Item4, p.Item5.Value, p.Item6)).ToList());
        }

        /// <summary>
        /// Null tests are skipped, and a missing lrr gives a null value that GroupSharpness drops.
        /// </summary>
        private static Dictionary<(string, string, string), List<(DateTime, double, (double, double, double))>> GroupSharpnessTests(IEnumerable<rrttl> tests)
        {
            return GroupSharpness(tests.Where(t => t != null).Select(t => (t.ll, t.lr, t.lt, t.esf, t.lrr?.r, (t.rl, t.rr, t.rt))));
        }

        /// <summary>
        /// Null runs are skipped, and a missing lll gives a null value that GroupSharpness drops.
        /// </summary>
        private static Dictionary<(string, string, string), List<(DateTime, double, (double, double, double))>> GroupSharpnessRuns(IEnumerable<rtrlt> runs)
        {
            return GroupSharpness(runs.Where(r => r != null).Select(r => (r.ll, r.lr, r.lt, r.t, r.lll?.r, (r.rr, r.rt, r.tl))));
        }

        /// <summary>
        /// Returns true when the lookup yields nothing.
        /// </summary>
        private static bool SupportsAfma(string cam)
        {
            return trllrl.rt(cam)?.tlr ?? true;
        }

        /// <summary>
        /// Null input gives null. "single" takes the whole series; any other region takes its
        /// subset, or null when that region is absent. The focal triple is dropped from each point.
        /// </summary>
        private static List<(DateTime, double)> SeriesForRegion(List<(DateTime, double, (double, double, double))> series, string region)
        {
            if (series == null)
            {
                return null;
            }
            var picked = region == "single"
                ? series
                : rttlt.l(series, p => p.Item3).l.FirstOrDefault(r => r.Item1 == region).Item2;
            if (picked == null)
            {
                return null;
            }
            return picked.Select(p => (p.Item1, p.Item2)).ToList();
        }

        /// <summary>
        /// Same selection as SeriesForRegion, but it keeps the original items and reads their focal
        /// triple through the given selector.
        /// </summary>
        private static List<T> ForRegion<T>(List<T> list, Func<T, (double, double, double)> focal, string region)
        {
            if (list == null)
            {
                return null;
            }
            if (region != "single")
            {
                return rttlt.l(list, focal).l.FirstOrDefault(r => r.Item1 == region).Item2;
            }
            return list;
        }

        /// <summary>
        /// Drops null items and keys with any empty part. The key selector runs twice per item,
        /// once in the filter and once in the grouping.
        /// </summary>
        private static Dictionary<(string, string, string), List<T>> GroupByLens<T>(IEnumerable<T> source, Func<T, (string, string, string)> key) where T : class
        {
            return source
                .Where(x =>
                {
                    if (x != null)
                    {
                        var k = key(x);
                        return !string.IsNullOrEmpty(k.Item1) && !string.IsNullOrEmpty(k.Item2) && !string.IsNullOrEmpty(k.Item3);
                    }
                    return false;
                })
                .GroupBy(key)
                .ToDictionary(g => g.Key, g => g.ToList());
        }

        /// <summary>
        /// Each body's samples are sorted by t in ascending order before rtllt.l is applied. Only
        /// its lt result is kept, as DustPerDay.
        /// </summary>
        private static Dictionary<(string, string), LensDust> GroupDustByBody(List<rrrrll> tests)
        {
            var byBody = tests
                .Select(t => rtlll.tl(t))
                .Where(d => d != null && !string.IsNullOrEmpty(d.ll) && !string.IsNullOrEmpty(d.lr))
                .GroupBy(d => (d.ll, d.lr))
                .ToDictionary(g => g.Key, g => g.OrderBy(d => d.t).ToList());
            var result = new Dictionary<(string, string), LensDust>();
            foreach (var entry in byBody)
            {
                llrrt.ot stats = rtllt.l(entry.Value);
                result[entry.Key] = new LensDust { DustPerDay = stats.lt };
            }
            return result;
        }

        /// <summary>
        /// A scope that names only a lens returns empty, because the dust status is listed per
        /// body. A null idle scan includes every body.
        /// </summary>
        private DustStatus[] GetDustStatus(llrrt.of scope, IdleScan idle = null)
        {
            if (!IntegrityActive)
            {
                return null;
            }
            if (NullIfBlank(scope?.t) != null && NullIfBlank(scope?.l) == null && NullIfBlank(scope?.r) == null)
            {
                return Array.Empty<DustStatus>();
            }

            try
            {
                bool ownOnly = trt.rl.lrr;
                rrlrr[] bodies = rrllt.t.lltt(ownOnly);
                if (bodies == null || bodies.Length == 0)
                {
                    return Array.Empty<DustStatus>();
                }
                // Passing the scope's own lens as the lens argument means the lens field can never
                // reject a body.
                bodies = bodies.Where(b => OverrideMatches(scope, b.l, b.r, scope?.t) && (idle?.IncludesBody(b.l, b.r) ?? true)).ToArray();
                if (bodies.Length == 0)
                {
                    return Array.Empty<DustStatus>();
                }

                // Built by hand rather than through BuildQuery so that no lens filter is set.
                var query = new tll
                {
                    lt = rrrrll.TestTypes.DustAnalysis,
                    tt = true,
                    lll = ownOnly ? true : null,
                    r = NullIfBlank(scope?.l),
                    t = NullIfBlank(scope?.r)
                };
                var tests = rrllt.t.lllt(query) ?? Enumerable.Empty<rrrrll>();
                var byBody = tests
                    .Select(t => rtlll.tl(t))
                    .Where(d => d != null && !string.IsNullOrEmpty(d.ll) && !string.IsNullOrEmpty(d.lr))
                    .GroupBy(d => (d.ll, d.lr))
                    .ToDictionary(g => g.Key, g => g.OrderBy(d => d.t).ToList());
                var now = DateTime.UtcNow;

                DustStatus Build(rrlrr body)
                {
                    var status = new DustStatus
                    {
                        Ucid = body.l,
                        Cam = rltlr.l(body.l, body.r),
                        Body = body.r,
                        Spark = Array.Empty<DustSparkPoint>(),
                        Retired = IsRetired(body.l, body.r, null)
                    };
                    // A body without samples still appears, with only its identity, an empty Spark
                    // and a null LastTs.
                    if (!byBody.TryGetValue((body.l, body.r), out var list) || list.Count == 0)
                    {
                        return status;
                    }
                    llrrt.ot stats = rtllt.l(list);
                    // The list is sorted by time in ascending order, so the last element is the
                    // latest test.
                    rtllr last = list[list.Count - 1];
                    status.LastTs = last.t.ToUniversalTime().ToString("o");
                    status.DaysSince = (int)Math.Floor((now - last.t).TotalDays);
                    status.ParticleCount = last.rl;
                    status.LargeParticleCount = last.l(0.001);
                    status.AccumulationRatePerDay = stats.lt;
                    status.PersistencePct = stats.lr;
                    status.BigEventCount = stats.rr;
                    status.LastBigEventTs = stats.rl;
                    status.TestCount = list.Count;
                    status.Spark = stats.ll.Select(p => new DustSparkPoint { Ts = p.l, ParticleCount = p.t, IsBigEvent = p.rl }).ToArray();
                    return status;
                }

                // A null LastTs sorts as an empty string, which places bodies without tests last.
                // Ties are ordered by Cam, then Body.
                return bodies
                    .Select(Build)
                    .OrderByDescending(d => d.LastTs ?? string.Empty)
                    .ThenBy(d => d.Cam)
                    .ThenBy(d => d.Body)
                    .ToArray();
            }
            catch (Exception ex)
            {
                Logger.Exception(ex, "Failed to build dust status list");
                return Array.Empty<DustStatus>();
            }
        }

        /// <summary>
        /// Counts the points that land in no region other than "single". Example: 10 points with 4
        /// in one region and 3 in another give 3. A null series gives 0.
        /// </summary>
        internal static int CountWithoutFocalLength(List<(DateTime, double, (double, double, double))> series)
        {
            if (series != null)
            {
                return series.Count - rttlt.l(series, p => p.Item3).l
                    .Where(r => r.Item1 != "single")
                    .Sum(r => r.Item2.Count);
            }
            return 0;
        }

        /// <summary>
        /// When own kit is inactive, or rrllt.t.rrrt() yields null, HasScan is false: everything is
        /// included and OwnKit is null. With a scan, a body must be in ownBodies, so an empty set
        /// includes no body, and lenses in excludedLenses are left out.
        /// </summary>
        private sealed class IdleScan
        {
            private HashSet<(string, string)> ownBodies;
            private HashSet<(string, string, string)> excludedLenses;

            public bool HasScan => ownBodies != null;

            public static IdleScan Load(bool? ownKitActive = null)
            {
                var scan = new IdleScan();
                if (!(ownKitActive ?? OwnKitActive())) return scan;
                scan.ownBodies = rrllt.t.rrrt();
                scan.excludedLenses = rrllt.t.rrrr();
                return scan;
            }

            public bool IncludesBody(string cam, string body)
            {
                return !HasScan || ownBodies.Contains((cam, body));
            }

            public bool Includes(string cam, string body, string lens)
            {
                return IncludesBody(cam, body) && (!HasScan || !excludedLenses.Contains((cam, body, lens)));
            }

            /// <summary>
            /// "unmarked" means a scan with an empty body set, "own" a non-empty one, and null
            /// means no scan.
            /// </summary>
            public string OwnKit => HasScan ? (ownBodies.Count <= 0 ? "unmarked" : "own") : null;
        }

        /// <summary>
        /// Rows with an empty l or r are ignored, and only rows with a lens feed the lens maps.
        /// Each map keeps the latest ll per key. The anchor is the latest ll of all rows, or now
        /// when there are none. IsIdle passes a stamp and the anchor to rtrlr.r, and a null stamp
        /// is never idle.
        /// </summary>
        private sealed class IdleLedger
        {
            private DateTime anchor;
            private Dictionary<(string, string, string), DateTime> byLens;
            private Dictionary<(string, string), DateTime> byBody;
            private Dictionary<string, DateTime> byLensName;

            public static IdleLedger Load(bool ownOnly, DateTime now)
            {
                var rows = (rrllt.t.ltrt(ownOnly) ?? Enumerable.Empty<rrlll>())
                    .Where(r => !string.IsNullOrEmpty(r.l) && !string.IsNullOrEmpty(r.r))
                    .ToList();
                var lensRows = rows.Where(r => !string.IsNullOrEmpty(r.t)).ToList();
                return new IdleLedger
                {
                    anchor = rows.Count > 0 ? rows.Max(r => r.ll) : now,
                    byLens = lensRows.GroupBy(r => (r.l, r.r, r.t)).ToDictionary(g => g.Key, g => g.Max(r => r.ll)),
                    byBody = rows.GroupBy(r => (r.l, r.r)).ToDictionary(g => g.Key, g => g.Max(r => r.ll)),
                    byLensName = lensRows.GroupBy(r => r.t).ToDictionary(g => g.Key, g => g.Max(r => r.ll))
                };
            }

            public DateTime? ForLens(string cam, string body, string lens)
            {
                return byLens.TryGetValue((cam, body, lens), out var d) ? d : null;
            }

            public DateTime? ForBody(string cam, string body)
            {
                return byBody.TryGetValue((cam, body), out var d) ? d : null;
            }

            public DateTime? ForLensName(string lens)
            {
                return byLensName.TryGetValue(lens, out var d) ? d : null;
            }

            public bool IsIdle(DateTime? d)
            {
                return d.HasValue && rtrlr.r(d.Value, anchor);
            }
        }

        /// <summary>
        /// Only the per-day rate from GroupDustByBody is carried.
        /// </summary>
        private class LensDust
        {
            public double? DustPerDay;
        }

        [rrlrltl]
        internal class TimelineEntry
        {
            [rltrttl("ts", false)]
            public string Ts;
            /// <summary>
            /// Timeline order is sorted by this value, not by Ts.
            /// </summary>
            [rltrttl("tsTicks", false)]
            public long TsTicks;
            [rltrttl("cam", false)]
            public string Cam;
            [rltrttl("body", false)]
            public string Body;
            [rltrttl("lens", false)]
            public string Lens;
            /// <summary>
            /// Set through HistoryManager.FromTestType from the test's type.
            /// </summary>
            [rltrttl("type", false)]
            public rlll Type;
            [rltrttl("afCheck", false)]
            public llrrt.nz AfCheck;
        }

        [rrlrltl]
        internal class StalePair
        {
            [rltrttl("ucid", false)]
            public string Ucid;
            [rltrttl("cam", false)]
            public string Cam;
            [rltrttl("body", false)]
            public string Body;
            [rltrttl("lens", false)]
            public string Lens;
            /// <summary>
            /// Written in UTC round-trip format; the stale list is sorted on this string.
            /// </summary>
            [rltrttl("lastTs", false)]
            public string LastTs;
            [rltrttl("daysSince", false)]
            public int DaysSince;
            /// <summary>
            /// Either "single" or one of the region names returned by rttlt.l.
            /// </summary>
            [rltrttl("focalRegion", false)]
            public string FocalRegion;
            [rltrttl("lensId", false)]
            public string LensId;
            [rltrttl("retired", false)]
            public bool Retired;
        }

        [rrlrltl]
        internal class DustSparkPoint
        {
            [rltrttl("ts", false)]
            public string Ts;
            [rltrttl("particleCount", false)]
            public int ParticleCount;
            [rltrttl("isBigEvent", false)]
            public bool IsBigEvent;
        }

        [rrlrltl]
        internal class DustStatus
        {
            [rltrttl("ucid", false)]
            public string Ucid;
            [rltrttl("cam", false)]
            public string Cam;
            [rltrttl("body", false)]
            public string Body;
            [rltrttl("lastTs", false)]
            public string LastTs;
            /// <summary>
            /// The nullable fields stay null for a body with no dust tests.
            /// </summary>
            [rltrttl("daysSince", false)]
            public int? DaysSince;
            [rltrttl("retired", false)]
            public bool Retired;
            [rltrttl("particleCount", false)]
            public int? ParticleCount;
            [rltrttl("largeParticleCount", false)]
            public int? LargeParticleCount;
            [rltrttl("accumulationRatePerDay", false)]
            public double? AccumulationRatePerDay;
            [rltrttl("persistencePct", false)]
            public double? PersistencePct;
            /// <summary>
            /// Left at 0 together with TestCount when the body has no samples.
            /// </summary>
            [rltrttl("bigEventCount", false)]
            public int BigEventCount;
            [rltrttl("lastBigEventTs", false)]
            public string LastBigEventTs;
            [rltrttl("testCount", false)]
            public int TestCount;
            [rltrttl("spark", false)]
            public DustSparkPoint[] Spark;
        }

        [rrlrltl]
        internal class RiskBreakdown
        {
            [rltrttl("afmaDrift", false)]
            public double? AfmaDrift;
            [rltrttl("variationDrift", false)]
            public double? VariationDrift;
            [rltrttl("sharpnessDrift", false)]
            public double? SharpnessDrift;
            [rltrttl("dustAccum", false)]
            public double? DustAccum;
            [rltrttl("afmaSpread", false)]
            public double? AfmaSpread;
            [rltrttl("afmaStepChange", false)]
            public double? AfmaStepChange;
            [rltrttl("variationSpread", false)]
            public double? VariationSpread;
            [rltrttl("variationStepChange", false)]
            public double? VariationStepChange;
            [rltrttl("sharpnessSpread", false)]
            public double? SharpnessSpread;
            [rltrttl("sharpnessStepChange", false)]
            public double? SharpnessStepChange;
            [rltrttl("sharpnessSource", false)]
            public string SharpnessSource;
            [rltrttl("dustPerDay", false)]
            public double? DustPerDay;
            /// <summary>
            /// AfCheck through AfCheckSource copy the four parts of the tuple returned by rtrlr.rr.
            /// </summary>
            [rltrttl("afCheck", false)]
            public double? AfCheck;
            [rltrttl("afCheckBand", false)]
            public tlrrtl AfCheckBand;
            [rltrttl("afCheckWorsening", false)]
            public bool AfCheckWorsening;
            [rltrttl("afCheckSource", false)]
            public string AfCheckSource;
        }

        [rrlrltl]
        internal class WatchItem
        {
            /// <summary>
            /// Either "pair" for a camera/lens row or "body" for a dust row; body rows leave
            /// LensName and Lens null.
            /// </summary>
            [rltrttl("kind", false)]
            public string Kind;
            [rltrttl("ucid", false)]
            public string Ucid;
            [rltrttl("body", false)]
            public string Body;
            [rltrttl("lensName", false)]
            public string LensName;
            [rltrttl("cam", false)]
            public string Cam;
            [rltrttl("lens", false)]
            public string Lens;
            /// <summary>
            /// The score rounded to an integer. The bucket is computed from the unrounded value.
            /// </summary>
            [rltrttl("score", false)]
            public int Score;
            [rltrttl("bucket", false)]
            public string Bucket;
            [rltrttl("primary", false)]
            public string Primary;
            [rltrttl("breakdown", false)]
            public RiskBreakdown Breakdown;
            [rltrttl("lastCalTs", false)]
            public string LastCalTs;
            [rltrttl("daysSinceCal", false)]
            public int DaysSinceCal;
            [rltrttl("lastFocusCalTs", false)]
            public string LastFocusCalTs;
            [rltrttl("daysSinceFocusCal", false)]
            public int? DaysSinceFocusCal;
            [rltrttl("afmaSettingName", false)]
            public string AfmaSettingName;
            [rltrttl("due", false)]
            public bool Due;
            /// <summary>
            /// Set only by ApplyStamps after every row is built.
            /// </summary>
            [rltrttl("notTestedLately", false)]
            public bool NotTestedLately;
            [rltrttl("lastTestTs", false)]
            public string LastTestTs;
            [rltrttl("bodyIdle", false)]
            public bool BodyIdle;
            [rltrttl("lensIdle", false)]
            public bool LensIdle;
            [rltrttl("focalRegion", false)]
            public string FocalRegion;
        }

        [rrlrltl]
        internal class MaintenanceWatch
        {
            [rltrttl("items", false)]
            public WatchItem[] Items;
            [rltrttl("enabled", false)]
            public bool Enabled;
            [rltrttl("amberThreshold", false)]
            public int AmberThreshold;
            [rltrttl("redThreshold", false)]
            public int RedThreshold;
            [rltrttl("staleThresholdDays", false)]
            public int StaleThresholdDays;
            [rltrttl("isLicensed", false)]
            public bool IsLicensed;
            /// <summary>
            /// The number of zoom points left out of the region rows, summed across all pairs.
            /// </summary>
            [rltrttl("excludedNoFocalLength", false)]
            public int ExcludedNoFocalLength;
            [rltrttl("ownKit", false)]
            public string OwnKit;
        }

        [rrlrltl]
        internal class KitStatusSummary
        {
            [rltrttl("timeline", false)]
            public TimelineEntry[] Timeline;
            [rltrttl("mostRecentTest", false)]
            public TimelineEntry MostRecentTest;
            [rltrttl("stale", false)]
            public StalePair[] Stale;
            [rltrttl("notTestedLately", false)]
            public int NotTestedLately;
            [rltrttl("ownKit", false)]
            public string OwnKit;
            [rltrttl("dust", false)]
            public DustStatus[] Dust;
            [rltrttl("windowMonths", false)]
            public int WindowMonths;
            [rltrttl("thresholdDays", false)]
            public int ThresholdDays;
            [rltrttl("isLicensed", false)]
            public bool IsLicensed;
        }

        /// <summary>
        /// Summary and MaintenanceWatch match the two ProcTable entries. None has no entry.
        /// </summary>
        [rrlrllr(t = "KitStatus")]
        public enum ProcId
        {
            None = 0,
            Summary = 1,
            MaintenanceWatch = 2,
        }

        [rrlrllr(t = "KitStatus")]
        public enum SetterId
        {
            None = 0,
        }

        /// <summary>
        /// Cast from trt.rl.KitWatchMode. Auto shares the default branch with any undefined value.
        /// </summary>
        internal enum WatchMode
        {
            Auto = 0,
            Off = 1,
            On = 2,
        }
    }
}
