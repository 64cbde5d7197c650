/*
 * Gathers statistics over a test's shot entries (lttr) and result records (lttl) and turns them
 * into ranges, single values and classifications. Small helpers walk the entries, skip nulls, and
 * report a minimum and maximum for one field at a time. The public wrappers run those helpers over
 * lttr, and the GetUnique helpers reduce each pair to one value. The llr property and lltt then
 * combine these values with the ghd and ghb data. lltt also uses a lens profile to place the
 * tested focal length in a zoom region. Result data fetched by id is cached in ghh under a lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCalDB;

abstract class rrrltt {
    public tllrrr ghb;
    public rrtltt ghc;
    public rrrrll ghd;
    /// <summary>
    /// Holds the region computed by the tt property; see tt for when it is filled.
    /// </summary>
    private FocalLengthRegion cachedFocalLengthRegion;
    private Dictionary<int, rlrrrr> entriesByKey;
    private rlrrrr defaultEntry = rlrrrr.gbh;
    /// <summary>
    /// Guards every read and write of the ghh cache in lltr.
    /// </summary>
    private object cacheLock = new();

    protected rrrltt() { }

    /// <summary>
    /// Cache of data objects keyed by result uid, created lazily by lltr and filled by it.
    /// </summary>
    protected Dictionary<int, object> ghh;

    public abstract bool ltrr { get; }
    public abstract bool ltrtr(rrrltt.aos mode);
    protected abstract IEnumerable<rrtrll> lttr { get; }
    public abstract rltrrtl ltrt { get; }
    public abstract IEnumerable<rrrrtr> lttl { get; }

    public virtual rrrrlt ltrtt() {
        return FutureAbstract.NotImplemented<rrrrlt>("GetReportGenerator");
    }

    public virtual bool lttt => FutureAbstract.NotImplemented<bool>("ReportGenerationSupported");

    public enum aos {
        l
    }

    private static Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Highest rlrr among the results, or null when lttl is null or empty; Max over int? skips null
    /// values, and the lambda maps null results to null.
    /// </summary>
    public int? l
    {
        get
        {
            if (this.lttl == null)
            {
                return null;
            }

            if (!this.lttl.Any())
            {
                return null;
            }

            return this.lttl.Max((rrrrtr result) => result?.rlrr);
        }
    }

    /// <summary>
    /// True as soon as one entry in lttr has a non-null gof; false for a null or empty sequence.
    /// </summary>
    public bool tr
    {
        get
        {
            return this.ContainsResults(this.lttr);
        }
    }

    /// <summary>
    /// Calls rrltrr.r on first read and stores the answer, and calls it again whenever the stored
    /// value still equals the enum's default.
    /// </summary>
    public FocalLengthRegion tt
    {
        get
        {
            if (this.cachedFocalLengthRegion == default(FocalLengthRegion))
            {
                this.cachedFocalLengthRegion = rrltrr.r(this.lttr);
            }

            return this.cachedFocalLengthRegion;
        }
    }

    protected bool ContainsResults(IEnumerable<rrtrll> entries)
    {
        if (entries == null)
        {
            return false;
        }

        foreach (rrtrll entry in entries)
        {
            if (entry.gof != null)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns the result with the smallest ll, ignoring nulls and results without ll. OrderBy is
    /// stable, so on ties the earliest in input order wins; for ll values 5, 3, 3 the first result
    /// holding 3 is returned.
    /// </summary>
    protected static rrrrtr r(IEnumerable<rrrrtr> results)
    {
        if (results == null)
        {
            return null;
        }

        IOrderedEnumerable<rrrrtr> ordered = from result in results
                                             where result != null && result.ll.HasValue
                                             orderby result.ll
                                             select result;
        if (ordered.Any())
        {
            return ordered.First();
        }

        return null;
    }

    /// <summary>
    /// Mirror of r: the result with the largest ll. For ties, descending order also keeps input
    /// order, so the first of the tied results is returned.
    /// </summary>
    protected static rrrrtr t(IEnumerable<rrrrtr> results)
    {
        if (results == null)
        {
            return null;
        }

        IOrderedEnumerable<rrrrtr> ordered = from result in results
                                             where result != null && result.ll.HasValue
                                             orderby result.ll descending
                                             select result;
        if (ordered.Any())
        {
            return ordered.First();
        }

        return null;
    }

    /// <summary>
    /// Earliest and latest gnv.ltl timestamps over the entries. Entries that are null, have no gnv,
    /// or have no timestamp are skipped, and both outputs stay null when none qualify.
    /// </summary>
    protected void ll(IEnumerable<rrtrll> entries, out DateTime? earliest, out DateTime? latest)
    {
        earliest = null;
        latest = null;
        if (entries != null)
        {
            foreach (rrtrll entry in entries)
            {
                if (entry != null && entry.gnv != null && entry.gnv.ltl.HasValue)
                {
                    if (!earliest.HasValue || entry.gnv.ltl.Value < earliest.Value)
                    {
                        earliest = entry.gnv.ltl.Value;
                    }

                    if (!latest.HasValue || entry.gnv.ltl.Value > latest.Value)
                    {
                        latest = entry.gnv.ltl.Value;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Minimum and maximum of gnv.lt over entries that have gnv. Both outputs are null when the
    /// sequence is null or no entry has gnv.
    /// </summary>
    protected void lr(IEnumerable<rrtrll> entries, out int? minimum, out int? maximum)
    {
        minimum = null;
        maximum = null;
        if (entries != null)
        {
            foreach (rrtrll entry in entries)
            {
                if (entry != null && entry.gnv != null)
                {
                    if (!minimum.HasValue || entry.gnv.lt < minimum.Value)
                    {
                        minimum = entry.gnv.lt;
                    }

                    if (!maximum.HasValue || entry.gnv.lt > maximum.Value)
                    {
                        maximum = entry.gnv.lt;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same scan as lr but over the double field gnv.gop.
    /// </summary>
    protected void lt(IEnumerable<rrtrll> entries, out double? minimum, out double? maximum)
    {
        minimum = null;
        maximum = null;
        if (entries != null)
        {
            foreach (rrtrll entry in entries)
            {
                if (entry != null && entry.gnv != null)
                {
                    if (!minimum.HasValue || entry.gnv.gop < minimum.Value)
                    {
                        minimum = entry.gnv.gop;
                    }

                    if (!maximum.HasValue || entry.gnv.gop > maximum.Value)
                    {
                        maximum = entry.gnv.gop;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Generic min/max scan. The selector picks the value and may return null to skip an entry.
    /// Returns null both for a null sequence and when no entry yields a value, so callers never
    /// receive a half-filled range.
    /// </summary>
    private lttttlr<double> GetRange(IEnumerable<rrtrll> entries, Func<rrtrll, double?> selector)
    {
        if (entries == null)
        {
            return null;
        }

        double? minimum = null;
        double? maximum = null;
        foreach (rrtrll entry in entries)
        {
            if (entry != null)
            {
                double? value = selector(entry);
                if (value.HasValue)
                {
                    if (!minimum.HasValue || value.Value < minimum.Value)
                    {
                        minimum = value.Value;
                    }

                    if (!maximum.HasValue || value.Value > maximum.Value)
                    {
                        maximum = value.Value;
                    }
                }
            }
        }

        if (!minimum.HasValue || !maximum.HasValue)
        {
            return null;
        }

        return new lttttlr<double>(minimum.Value, maximum.Value);
    }

    /// <summary>
    /// Range of gnv.goq through GetRange. The lambda uses null-conditional access, so entries
    /// without gnv are skipped rather than throwing.
    /// </summary>
    protected void rr(IEnumerable<rrtrll> entries, out double? minimum, out double? maximum)
    {
        minimum = null;
        maximum = null;
        lttttlr<double> range = this.GetRange(entries, (rrtrll entry) => entry?.gnv?.goq);
        if (range != null)
        {
            minimum = range.t;
            maximum = range.ll;
        }
    }

    /// <summary>
    /// One pass over the entries fills two pairs. The lens pair takes its minimum from gnv.gor but
    /// its maximum from gnv.ll. The tested pair takes both ends from gnv.lr. For entries with (gor
    /// 24, ll 70, lr 35) and (gor 24, ll 70, lr 50), the lens range is 24–70 and the tested range
    /// is 35–50.
    /// </summary>
    protected void rt(IEnumerable<rrtrll> entries, out double? minimumTested, out double? maximumTested, out double? minimumLens, out double? maximumLens)
    {
        minimumTested = null;
        maximumTested = null;
        minimumLens = null;
        maximumLens = null;
        if (entries != null)
        {
            foreach (rrtrll entry in entries)
            {
                if (entry?.gnv != null)
                {
                    if (!minimumLens.HasValue || entry.gnv.gor < minimumLens.Value)
                    {
                        minimumLens = entry.gnv.gor;
                    }

                    if (!maximumLens.HasValue || entry.gnv.ll > maximumLens.Value)
                    {
                        maximumLens = entry.gnv.ll;
                    }

                    if (!minimumTested.HasValue || entry.gnv.lr < minimumTested.Value)
                    {
                        minimumTested = entry.gnv.lr;
                    }

                    if (!maximumTested.HasValue || entry.gnv.lr > maximumTested.Value)
                    {
                        maximumTested = entry.gnv.lr;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Min/max of gnv.tlr after an explicit narrowing cast to short. Entries whose tlr has no value
    /// are skipped.
    /// </summary>
    protected void tl(IEnumerable<rrtrll> entries, out short? minimum, out short? maximum)
    {
        minimum = null;
        maximum = null;
        if (entries != null)
        {
            foreach (rrtrll entry in entries)
            {
                if (entry != null && entry.gnv?.tlr.HasValue == true)
                {
                    short value = (short)entry.gnv.tlr.Value;
                    if (!minimum.HasValue || value < minimum.Value)
                    {
                        minimum = value;
                    }

                    if (!maximum.HasValue || value > maximum.Value)
                    {
                        maximum = value;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Distance per entry: gnw.r divided by 1000.0 when gnw exists and r is non-zero, otherwise
    /// gnv.rt. For example, gnw.r 2500 gives 2.5. An entry with gnw.r 0 and no gnv contributes
    /// nothing.
    /// </summary>
    protected void GetDistanceRange(IEnumerable<rrtrll> entries, out double? minimum, out double? maximum)
    {
        minimum = null;
        maximum = null;
        if (entries != null)
        {
            foreach (rrtrll entry in entries)
            {
                if (entry != null)
                {
                    double? distance = null;
                    if (entry.gnw != null && entry.gnw.r != 0)
                    {
                        distance = entry.gnw.r / 1000.0;
                    } else if (entry.gnv != null)
                    {
                        distance = entry.gnv.rt;
                    }

                    if (distance.HasValue)
                    {
                        if (!minimum.HasValue || distance.Value < minimum.Value)
                        {
                            minimum = distance.Value;
                        }

                        if (!maximum.HasValue || distance.Value > maximum.Value)
                        {
                            maximum = distance.Value;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Drops null elements, then takes Min and Max of the rest. A null or all-null array leaves
    /// both outputs null.
    /// </summary>
    private void GetBounds<T>(T?[] values, out T? minimum, out T? maximum) where T : struct {
        minimum = null;
        maximum = null;
        if (values == null)
        {
            return;
        }

        T[] present = values.Where((T? value) => value.HasValue).OfType<T>().ToArray();
        if (present.Length != 0)
        {
            minimum = present.Min();
            maximum = present.Max();
        }
    }

    /// <summary>
    /// Builds the value array from this.lttr, not from the entries argument. The wrappers below
    /// pass lttr anyway, so the result is the same for them.
    /// </summary>
    protected void GetFirstIntegerRange(IEnumerable<rrtrll> entries, out int? minimum, out int? maximum)
    {
        this.GetBounds(this.lttr?.Select((rrtrll entry) => entry?.gnv?.rl).ToArray(), out minimum, out maximum);
    }

    protected void GetUnsignedRange(IEnumerable<rrtrll> entries, out uint? minimum, out uint? maximum)
    {
        this.GetBounds(this.lttr?.Select((rrtrll entry) => entry?.gnv?.tl).ToArray(), out minimum, out maximum);
    }

    protected void GetSecondIntegerRange(IEnumerable<rrtrll> entries, out int? minimum, out int? maximum)
    {
        this.GetBounds(this.lttr?.Select((rrtrll entry) => entry?.gnv?.rr).ToArray(), out minimum, out maximum);
    }

    /// <summary>
    /// Distinct goi values of the entries; the HashSet removes duplicates. A null sequence gives an
    /// empty set, never null.
    /// </summary>
    protected HashSet<rrlrrr> lrl(IEnumerable<rrtrll> entries)
    {
        HashSet<rrlrrr> kinds = new HashSet<rrlrrr>();
        if (entries != null)
        {
            foreach (rrtrll entry in entries)
            {
                if (!kinds.Contains(entry.goi))
                {
                    kinds.Add(entry.goi);
                }
            }
        }

        return kinds;
    }

    /// <summary>
    /// Distinct gok values of the entries, with the same empty-set rule as lrl.
    /// </summary>
    protected HashSet<rrlrlr> lrr(IEnumerable<rrtrll> entries)
    {
        HashSet<rrlrlr> sources = new HashSet<rrlrlr>();
        if (entries != null)
        {
            foreach (rrtrll entry in entries)
            {
                if (!sources.Contains(entry.gok))
                {
                    sources.Add(entry.gok);
                }
            }
        }

        return sources;
    }

    protected HashSet<rrlrrr> lrt()
    {
        return this.lrl(this.lttr);
    }

    protected HashSet<rrlrlr> ltl()
    {
        return this.lrr(this.lttr);
    }

    /// <summary>
    /// Result with the lowest ll, cast to T. Returns null when there is no such result or when it
    /// is not a T.
    /// </summary>
    public virtual T lttll<T>() where T : rrrrtr
    {
        return rrrltt.r(this.lttl) as T;
    }

    public void ltr(out DateTime? earliest, out DateTime? latest)
    {
        this.ll(this.lttr, out earliest, out latest);
    }

    public void ltt(out int? minimum, out int? maximum)
    {
        this.lr(this.lttr, out minimum, out maximum);
    }

    public void rll(out double? minimum, out double? maximum)
    {
        this.lt(this.lttr, out minimum, out maximum);
    }

    public void rlr(out double? minimum, out double? maximum)
    {
        this.rr(this.lttr, out minimum, out maximum);
    }

    /// <summary>
    /// Range of gnv.gop over lttr, or null when no entry has gnv.
    /// </summary>
    public lttttlr<double> rlt()
    {
        rll(out double? minimum, out double? maximum);
        if (minimum.HasValue && maximum.HasValue)
        {
            return new lttttlr<double>(minimum.Value, maximum.Value);
        }

        return null;
    }

    public void rrl(out short? minimum, out short? maximum)
    {
        this.tl(this.lttr, out minimum, out maximum);
    }

    public void rrr(out double? minimum, out double? maximum)
    {
        this.GetDistanceRange(this.lttr, out minimum, out maximum);
    }

    public void rrt(out double? minimumTested, out double? maximumTested, out double? minimumLens, out double? maximumLens)
    {
        this.rt(this.lttr, out minimumTested, out maximumTested, out minimumLens, out maximumLens);
    }

    /// <summary>
    /// Pair returned by norvolio: l is the tested focal length range and r is the lens range.
    /// Either may be null.
    /// </summary>
    public class aot
    {
        public lttttlr<double> l;
        public lttttlr<double> r;
    }

    /// <summary>
    /// Wraps the four rrt outputs into ranges. Returns null only when both ranges are missing, so
    /// callers must still check each field.
    /// </summary>
    public aot norvolio()
    {
        rrt(out double? minimumTested, out double? maximumTested, out double? minimumLens, out double? maximumLens);
        lttttlr<double> testedRange = null;
        lttttlr<double> lensRange = null;
        if (minimumTested.HasValue && maximumTested.HasValue)
        {
            testedRange = new lttttlr<double>(minimumTested.Value, maximumTested.Value);
        }

        if (minimumLens.HasValue && maximumLens.HasValue)
        {
            lensRange = new lttttlr<double>(minimumLens.Value, maximumLens.Value);
        }

        if (testedRange == null && lensRange == null)
        {
            return null;
        }

        return new aot
        {
            l = testedRange,
            r = lensRange
        };
    }

    public void rtr(out int? minimum, out int? maximum)
    {
        this.GetFirstIntegerRange(this.lttr, out minimum, out maximum);
    }

    public void rtt(out uint? minimum, out uint? maximum)
    {
        this.GetUnsignedRange(this.lttr, out minimum, out maximum);
    }

    public void tll(out int? minimum, out int? maximum)
    {
        this.GetSecondIntegerRange(this.lttr, out minimum, out maximum);
    }

    /// <summary>
    /// Text from ghd.ghz.ltl.trr, falling back to the literal when any link in that chain is null.
    /// </summary>
    public string lll => ghd?.ghz?.ltl?.trr ?? "AF Microadjustment";

    /// <summary>
    /// Null unless a subclass overrides rlll to return an object.
    /// </summary>
    public rrrltr<string> tlr()
    {
        if (this.rlll == null)
        {
            return null;
        }

        return this.rlll.ltttl();
    }

    public virtual rrrrlr rlll => null;

    /// <summary>
    /// Copies values[uid] into result.rr for each result whose rlrr is a key. A null dictionary
    /// does nothing, but results must be non-null.
    /// </summary>
    protected void tlt(Dictionary<int, object> values, rrrrtr[] results)
    {
        if (values == null)
        {
            return;
        }

        foreach (rrrrtr result in results)
        {
            if (values.TryGetValue(result.rlrr, out var value))
            {
                result.rr = value;
            }
        }
    }

    /// <summary>
    /// Returns the single result whose rlrr equals uid. Zero matches logs a warning and more than
    /// one logs an error; both return null. The query runs again for each Count and First call.
    /// </summary>
    public rrrrtr trl(int uid)
    {
        IEnumerable<rrrrtr> matches = this.lttl.Where((rrrrtr result) => result != null && result.rlrr == uid);
        if (matches.Count() == 1)
        {
            return matches.First();
        }

        if (matches.Count() == 0)
        {
            logger.Warning($"No matching GRP for UID {uid}");
            return null;
        }

        logger.Error($"Too many matches for GTP (count={matches.Count()} for UID {uid})");
        return null;
    }

    /// <summary>
    /// Parses comma-separated integers through rrttlt. The first four build defaultEntry, the next
    /// is a count, and then come count groups of key plus four values. For example,
    /// "1,2,3,4,1,7,5,6,7,8" sets defaultEntry to (1,2,3,4) and maps key 7 to (5,6,7,8). A repeated
    /// key makes Dictionary.Add throw. With a count of 0 the existing entriesByKey is kept.
    /// </summary>
    protected void trr(string text)
    {
        rrttlt reader = new rrttlt(text);
        int first = reader.rr(','), second = reader.rr(','), third = reader.rr(','), fourth = reader.rr(',');
        this.defaultEntry = new rlrrrr(first, second, third, fourth);
        int count = reader.rr(',');
        if (count > 0)
        {
            this.entriesByKey = new Dictionary<int, rlrrrr>();
        }

        for (int index = 0; index < count; index++)
        {
            int key = reader.rr(',');
            first = reader.rr(',');
            second = reader.rr(',');
            third = reader.rr(',');
            fourth = reader.rr(',');
            rlrrrr entry = new rlrrrr(first, second, third, fourth);
            this.entriesByKey.Add(key, entry);
        }
    }

    /// <summary>
    /// Single value of the ltt range: returned when minimum equals maximum, null when they differ.
    /// When only one side has a value, that side is returned. The GetUnique helpers below all
    /// follow this pattern for their own range.
    /// </summary>
    private int? GetUniqueIntegerValue()
    {
        this.ltt(out int? minimum, out int? maximum);
        if (minimum.HasValue && maximum.HasValue)
        {
            if (minimum.Value == maximum.Value)
            {
                return minimum.Value;
            }

            return null;
        }

        if (minimum.HasValue)
        {
            return minimum;
        }

        if (maximum.HasValue)
        {
            return maximum;
        }

        return null;
    }

    private double? GetUniqueDoubleValue()
    {
        this.rll(out double? minimum, out double? maximum);
        if (minimum.HasValue && maximum.HasValue)
        {
            if (minimum.Value == maximum.Value)
            {
                return minimum.Value;
            }

            return null;
        }

        if (minimum.HasValue)
        {
            return minimum;
        }

        if (maximum.HasValue)
        {
            return maximum;
        }

        return null;
    }

    /// <summary>
    /// Uses only the tested pair from rrt; the lens pair is discarded.
    /// </summary>
    private double? GetUniqueTestedFocalLength()
    {
        this.rrt(out double? minimum, out double? maximum, out double? minimumLens, out double? maximumLens);
        if (minimum.HasValue && maximum.HasValue)
        {
            if (minimum.Value == maximum.Value)
            {
                return minimum.Value;
            }

            return null;
        }

        if (minimum.HasValue)
        {
            return minimum;
        }

        if (maximum.HasValue)
        {
            return maximum;
        }

        return null;
    }

    private double? GetUniqueDistance()
    {
        this.rrr(out double? minimum, out double? maximum);
        if (minimum.HasValue && maximum.HasValue)
        {
            if (minimum.Value == maximum.Value)
            {
                return minimum.Value;
            }

            return null;
        }

        if (minimum.HasValue)
        {
            return minimum;
        }

        if (maximum.HasValue)
        {
            return maximum;
        }

        return null;
    }

    private int? GetUniqueSecondInteger()
    {
        this.tll(out int? minimum, out int? maximum);
        if (minimum.HasValue && maximum.HasValue)
        {
            if (minimum.Value == maximum.Value)
            {
                return minimum.Value;
            }

            return null;
        }

        if (minimum.HasValue)
        {
            return minimum;
        }

        if (maximum.HasValue)
        {
            return maximum;
        }

        return null;
    }

    private int? GetUniqueFirstInteger()
    {
        this.rtr(out int? minimum, out int? maximum);
        if (minimum.HasValue && maximum.HasValue)
        {
            if (minimum.Value == maximum.Value)
            {
                return minimum.Value;
            }

            return null;
        }

        if (minimum.HasValue)
        {
            return minimum;
        }

        if (maximum.HasValue)
        {
            return maximum;
        }

        return null;
    }

    /// <summary>
    /// Returns the upper end of the rtt range whenever both ends exist, without requiring them to
    /// be equal.
    /// </summary>
    private uint? GetMaximumUnsignedValue()
    {
        this.rtt(out uint? minimum, out uint? maximum);
        if (minimum.HasValue && maximum.HasValue)
        {
            return maximum.Value;
        }

        return null;
    }

    /// <summary>
    /// Snapshot built on each read. It combines fields of ghd.ghz and ghb with the single values
    /// computed from the entries. Reading it needs ghd, ghd.ghz and ghb to be non-null, or it
    /// throws NullReferenceException. Each read rescans lttr once per helper.
    /// </summary>
    public rltrrt.anr llr => new rltrrt.anr {
        l = ghd.ghz.rlr,
        r = ghd.ghz.lt,
        t = ghd.ghz.ggi,
        ll = ghd.ghz.lrt,
        lr = ghd.ghz.lrt,
        lt = ghd.ghz.ltr,
        rl = ghd.ghz.lrr,
        rr = ghd.ghz.ltt,
        rt = ghd.ghz.llt,
        tl = this.GetUniqueTestedFocalLength(),
        tr = this.GetUniqueDistance(),
        tt = this.GetUniqueDoubleValue(),
        lll = this.GetUniqueIntegerValue(),
        ltr = this.GetUniqueSecondInteger(),
        lrt = this.GetUniqueFirstInteger(),
        llr = this.lttlr(),
        llt = this.lttlt(),
        lrl = this.lttrl(),
        lrr = ghb.ll,
        ltl = this.GetMaximumUnsignedValue(),
        ltt = this.llrl(),
        rll = this.HasSpecialSource(),
        rlr = ghb.lr,
        rlt = ghb.lt,
        rrl = ghb.rl
    };

    /// <summary>
    /// Hook for subclasses; the base supplies no value to llr. The same holds for lttlt and lttrl.
    /// </summary>
    protected virtual int? lttlr()
    {
        return null;
    }

    protected virtual int? lttlt()
    {
        return null;
    }

    protected virtual int? lttrl()
    {
        return null;
    }

    /// <summary>
    /// True when any entry's goi is rrlrrr.t.
    /// </summary>
    public bool llrl()
    {
        HashSet<rrlrrr> kinds = this.lrt();
        if (kinds != null && kinds.Contains(rrlrrr.t))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Classifies the test from the distinct goi values. No kinds returns rrlrrr.l, logging an
    /// error when lttr is null and a warning when it has entries. Exactly one kind is returned as
    /// is, except t, which becomes ll once any entry has a gof (the tr property). Two or more kinds
    /// return lr.
    /// </summary>
    public rrlrrr llrr()
    {
        HashSet<rrlrrr> kinds = this.lrt();
        if (kinds == null || kinds.Count == 0)
        {
            if (this.lttr == null)
            {
                logger.Error("No ICMs for this test as missing TPEs");
            } else if (this.lttr.Any())
            {
                logger.Warning($"No ICMs for this test, but TPE count is {this.lttr.Count()}");
            }

            return rrlrrr.l;
        }

        if (kinds.Count == 1)
        {
            rrlrrr kind = kinds.First();
            if (kind == rrlrrr.t)
            {
                if (!this.tr)
                {
                    return rrlrrr.t;
                }

                return rrlrrr.ll;
            }

            return kind;
        }

        logger.Warning("More than 1 type of ICM.");
        return rrlrrr.lr;
    }

    /// <summary>
    /// True when any entry's gok is rrlrlr.t or rrlrlr.ll.
    /// </summary>
    private bool HasSpecialSource()
    {
        HashSet<rrlrlr> sources = this.ltl();
        if (sources != null && (sources.Contains(rrlrlr.t) || sources.Contains(rrlrlr.ll)))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Fills in defaults before appending. A goi still at the enum default becomes t when
    /// ghc.UsesRaw is set and r otherwise. gok is overwritten only for entries with gnv: lt in
    /// Files mode, otherwise t or r by ghc.Msc. A null entry is appended unchanged, and ghc must be
    /// set for non-null entries.
    /// </summary>
    protected void lltl(rrtrll entry, ref List<rrtrll> entries)
    {
        if (entry != null)
        {
            if (entry.goi == default(rrlrrr))
            {
                entry.goi = (this.ghc.UsesRaw ? rrlrrr.t : rrlrrr.r);
            }

            if (entry.gnv != null)
            {
                if (this.ghc.SourceMode == SourceModes.Files)
                {
                    entry.gok = rrlrlr.lt;
                } else
                {
                    entry.gok = (this.ghc.Msc ? rrlrlr.t : rrlrlr.r);
                }
            }
        }

        entries.Add(entry);
    }

    /// <summary>
    /// Returns cached data for uid, or asks rrlrtl.l.rr and caches a successful answer. A failed
    /// lookup is not cached, so the next call tries again. The whole check-fetch-store sequence
    /// runs under cacheLock, so concurrent callers for the same uid fetch once.
    /// </summary>
    public object lltr(int uid)
    {
        lock (this.cacheLock)
        {
            if (this.ghh != null && this.ghh.ContainsKey(uid))
            {
                return this.ghh[uid];
            }

            if (rrlrtl.l.rr(uid, out var data))
            {
                if (this.ghh == null)
                {
                    this.ghh = new Dictionary<int, object>();
                }

                // Inside the lock the earlier ContainsKey check already missed, so this branch
                // only guards against rr itself filling ghh for the same uid.
                if (!this.ghh.ContainsKey(uid))
                {
                    this.ghh.Add(uid, data);
                } else
                {
                    logger.Warning($"AD already populated for TUID {uid}");
                }

                return data;
            }
        }

        return null;
    }

    /// <summary>
    /// Decides the focal length region and returns true only when region is set. Both ranges from
    /// norvolio are required.
    /// </summary>
    public bool lltt(out FocalLengthRegion? region, double tolerance)
    {
        region = null;
        aot ranges = this.norvolio();
        if (ranges == null)
        {
            return false;
        }

        if (ranges.r == null)
        {
            return false;
        }

        if (ranges.l == null)
        {
            return false;
        }

        // The tested range must be narrow enough. Tested 24.0–24.3 with tolerance 0.5 passes,
        // while 24–35 fails and logs.
        if (Math.Abs(ranges.l.t - ranges.l.ll) > tolerance)
        {
            logger.Warning("Lens focal length changed during test.  Range=" + tlrttt.r.t(ranges.l.t, ranges.l.ll));
            return false;
        }

        double testedFocalLength = ranges.l.t;
        // A non-zero tested value equal to a single-value lens range is Combined, before any lens
        // profile is consulted.
        if (testedFocalLength != 0.0 && ranges.r.t == ranges.r.ll && ranges.r.t == testedFocalLength)
        {
            region = FocalLengthRegion.Combined;
            return true;
        }

        // Profile keyed by ghd.ghz.ltt. When the lens range starts at 0, both of its ends are
        // overwritten from the profile. This changes the range object held in ranges.
        trlttl lensProfile = trlttl.rt(ghd.ghz.ltt);
        if (lensProfile != null && ranges.r.t == 0.0)
        {
            ranges.r.t = lensProfile.ltr.Value;
            ranges.r.ll = lensProfile.ltt.Value;
            logger.Warning("No Lens FL available, updated using LNP to " + tlrttt.r.t(ranges.r.t, ranges.r.ll));
        }

        // A tested value outside the lens range is accepted only when it is 0 and the profile is
        // prime; the profile's ltt then replaces it. Otherwise the method logs and returns false.
        if (!ranges.r.Contains(testedFocalLength))
        {
            if (testedFocalLength == 0.0 && lensProfile != null && lensProfile.IsPrime)
            {
                testedFocalLength = lensProfile.ltt.Value;
                logger.Warning("No Test FL available but this is a prime lens so updated using LNP to " + tlrttt.r.r(ranges.r.t));
            } else
            {
                logger.Warning("Test focal length is outside of the lens range.  Tested at " + tlrttt.r.r(testedFocalLength) + ", Lens Range=" + tlrttt.r.t(ranges.r.t, ranges.r.ll));
                return false;
            }
        }

        // A missing profile ends the check here, after the range tests above have run.
        if (lensProfile == null)
        {
            logger.Warning($"Failed to create LNP for {ghd.ghz.ltt}");
            return false;
        }

        // For a zoom lens with hua set, a lens range starting below hua yields false without a
        // log.
        if (!lensProfile.IsPrime && lensProfile.hua.HasValue)
        {
            if (ranges.r.t < lensProfile.hua.Value)
            {
                return false;
            }
        }

        // A prime lens should report one focal length. A spread range is collapsed to the
        // profile's ltr when that value exists.
        if (lensProfile.IsPrime && ranges.r.t != ranges.r.ll)
        {
            logger.Warning("Prime lens, but tested FL " + tlrttt.r.t(ranges.r.t, ranges.r.ll));
            if (lensProfile.ltr.HasValue)
            {
                logger.Warning($"Updating {ghd.ghz.ltt}, tested focal length to {lensProfile.ltr.Value}");
                ranges.r.t = (ranges.r.ll = lensProfile.ltr.Value);
            }
        }

        region = ClassifyFocalLength(ranges.r.t, ranges.r.ll, testedFocalLength);
        return true;
    }

    /// <summary>
    /// Splits the lens range into thirds, rounding each boundary to a whole number with Math.Round
    /// (ties to even). For a 24–70 lens, span 46 gives wideLimit round(39.33)=39 and teleLimit
    /// round(54.67)=55. Tested 35 is Wide, 50 is Mid and 60 is Tele. A tested value of 0 is
    /// Unknown, checked before the Combined case for equal ends.
    /// </summary>
    internal static FocalLengthRegion ClassifyFocalLength(double lensMinimum, double lensMaximum, double testedFocalLength)
    {
        if (testedFocalLength == 0.0)
        {
            return FocalLengthRegion.Unknown;
        }

        if (lensMinimum == lensMaximum)
        {
            return FocalLengthRegion.Combined;
        }

        double span = lensMaximum - lensMinimum;
        int wideLimit = (int)Math.Round(lensMinimum + span / 3.0);
        int teleLimit = (int)Math.Round(lensMaximum - span / 3.0);
        if (testedFocalLength <= wideLimit)
        {
            return FocalLengthRegion.Wide;
        }

        if (testedFocalLength >= teleLimit)
        {
            return FocalLengthRegion.Tele;
        }

        return FocalLengthRegion.Mid;
    }

    /// <summary>
    /// Delegates the check for this instance to rrlrtl.l.rl on each read.
    /// </summary>
    public bool llt => rrlrtl.l.rl(this);
}

internal abstract partial class rrltrr
{
    /// <summary>
    /// The focal length region of the shots: their shortest tested focal length placed in the
    /// thirds of the lens zoom range they report (rrrltt.ClassifyFocalLength); Unknown without
    /// shots.
    /// </summary>
    public static FocalLengthRegion r(IEnumerable<rrtrll> l)
    {
        // Keeps only the gnv of non-null shots that have one. A null input gives a null list,
        // which is handled like an empty one.
        List<rrtrll.apw> info = l?.Where(shot => shot?.gnv != null).Select(shot => shot.gnv).ToList();
        if (info == null || info.Count == 0)
        {
            return FocalLengthRegion.Unknown;
        }

        // Reads gor, ll and lr, the same fields rrrltt.rt uses for the lens minimum, lens maximum
        // and tested value.
        return rrrltt.ClassifyFocalLength(info.Min(x => x.gor), info.Max(x => x.ll), info.Min(x => x.lr));
    }
}
