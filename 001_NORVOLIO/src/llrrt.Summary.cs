using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The history analyses of one camera body that its summary report (rllrr) shows, read from the
/// results database for the key's camera (l) and body (r), and lens (t) when it names one.
/// </summary>
internal partial class llrrt
{
    /// <summary>Reads the own kit's tests only; false reads every test of the body.</summary>
    public bool cd_;

    /// <summary>AFMA over time: the results (l), the value's name (lr) and its drift (t).</summary>
    public sealed class om
    {
        public on[] l;
        public string lr;
        public ok t;
    }

    /// <summary>One AFMA result: its time (l), lens (lt), lens region (rr) and value (t).</summary>
    public sealed class on
    {
        public string l;
        public string lt;
        public string rr;
        public double t;
    }

    /// <summary>
    /// Focus bias by lens: the middle value of each lens region (lr), the value's name (lt), the
    /// middle of those (t) over ll lenses, and the zoom results left out for want of a focal length (rl).
    /// </summary>
    public sealed class op
    {
        public oo[] lr;
        public string lt;
        public double? t;
        public int ll;
        public int rl;
    }

    /// <summary>Dates as the report shows them.</summary>
    public static class ltlr
    {
        /// <summary>The local date of a stored time; none when there is no time.</summary>
        public static string r(string when, string none) => string.IsNullOrEmpty(when) ? none : DateTime.TryParse(when, out DateTime time) ? time.ToLocalTime().ToString("yyyy-MM-dd") : when;
    }

    private static readonly rrrrll.TestTypes[] LensTests = { rrrrll.TestTypes.FullyAuto, rrrrll.TestTypes.MultiTest, rrrrll.TestTypes.AFConsistency, rrrrll.TestTypes.CalCheck, rrrrll.TestTypes.AFCheck };

    private List<rrrrll> Tests(of key, rrrrll.TestTypes type) =>
        (rrllt.t.lllt(new tll { r = Blank(key?.l), t = Blank(key?.r), ll = Blank(key?.t), lt = type, lll = cd_ ? true : null }) ?? Enumerable.Empty<rrrrll>()).ToList();

    private static string Blank(string l) => string.IsNullOrWhiteSpace(l) ? null : l;

    private static string When(DateTime l) => l.ToUniversalTime().ToString("o");

    /// <summary>The lens region of a setup (wide end, tele end, focal length); null for a zoom without a focal length.</summary>
    private static string Region((double, double, double) setup) => rttlt.l(new[] { setup }, x => x).l.Select(g => g.Item1).FirstOrDefault();

    /// <summary>The AFMA results of Focus Calibrations and MultiTests in time order, each with its kind as GroupSummaryBuilder tells them apart.</summary>
    private List<rrtlr> Afma(of key) =>
        rrtlt.l(Tests(key, rrrrll.TestTypes.FullyAuto).Select(rtlrt.l), Tests(key, rrrrll.TestTypes.MultiTest).Select(x => rtrlt.r(x)));

    /// <summary>The camera's name for the AF adjustment, from its tests.</summary>
    private string Adjustment(of key) =>
        Tests(key, rrrrll.TestTypes.FullyAuto).Concat(Tests(key, rrrrll.TestTypes.MultiTest)).Select(x => x.ghz?.ltl?.trr).FirstOrDefault(x => x != null);

    /// <summary>The body's summary with its seven scores.</summary>
    public pc lll(of key)
    {
        List<rrtlr> afma = Afma(key);
        List<rrrtr> consistency = Tests(key, rrrrll.TestTypes.AFConsistency).Select(rrrtt.l).Where(x => x?.tl?.ll != null).Select(x => x.tl).ToList();
        List<double> spreads = consistency.Select(x => x.ll.Value).OrderBy(x => x).ToList();
        List<double> repeatability = Tests(key, rrrrll.TestTypes.FullyAuto).Select(rtlrt.l).Where(x => x?.tl != null).Select(x => x.tl.Value).OrderBy(x => x).ToList();
        // Calibration stability: how far one lens region's results scatter (standard deviation), the middle of the regions with two or more.
        List<double> stability = afma.GroupBy(x => (x.lr, Region((x.rt, x.tl, x.tr)))).Where(g => g.Count() > 1)
            .Select(g => { double mean = g.Average(x => x.lt); return Math.Sqrt(g.Sum(x => (x.lt - mean) * (x.lt - mean)) / (g.Count() - 1)); }).OrderBy(x => x).ToList();
        rtrlt best = Tests(key, rrrrll.TestTypes.MultiTest).Select(x => rtrlt.r(x)).Where(x => x?.lll != null).OrderByDescending(x => x.lll.r).FirstOrDefault();
        ot dust = lrt(key);
        List<nz> checks = l(key).Select(x => x.t).Concat(r(key).Select(x => x.t)).ToList();
        pc summary = new pc
        {
            lrt = LensTests.SelectMany(type => Tests(key, type)).Select(x => x.ghz?.ltt).Where(x => !string.IsNullOrEmpty(x)).Distinct().Count(),
            lrr = afma.Count > 0 ? When(afma[afma.Count - 1].r) : null,
            ll = rll(key).t,
            lr = spreads.Count > 0 ? rrtrr.l(spreads) : null,
            rl = consistency.Count > 0 ? consistency.Sum(x => x.lr) : null,
            lt = consistency.Count > 0 ? consistency.Sum(x => x.r) : null,
            rr = consistency.Count,
            rt = repeatability.Count > 0 ? rrtrr.l(repeatability) : null,
            tl = repeatability.Count,
            tr = stability.Count > 0 ? rrtrr.l(stability) : null,
            tt = best?.lll.r,
            lll = best?.lt,
            llr = dust.ll.Length > 0 ? dust.ll[dust.ll.Length - 1].t : null,
            llt = dust.lt,
            lrl = checks.Count > 0 ? checks.Count(x => x.cwl == tlrrtl.t || x.cwl == tlrrtl.ll) : null
        };
        summary.t = summary.lrt > 0 || dust.ll.Length > 0;
        summary.rlt = rtltt.t(summary, checks.Count);
        return summary;
    }

    /// <summary>The body's Dust Analyses in time order.</summary>
    public ot lrt(of key) => rtllt.l(Tests(key, rrrrll.TestTypes.DustAnalysis).Select(x => rtlll.tl(x)).Where(x => x != null).OrderBy(x => x.t).ToList());

    /// <summary>Each lens's AFMA results in time order, with the drift of the values a year.</summary>
    public om rr(of key)
    {
        List<rrtlr> afma = Afma(key);
        // The drift is fitted within each lens region, so lenses set to different values don't make one.
        double sxy = 0, sxx = 0;
        foreach (var lens in afma.GroupBy(x => (x.lr, Region((x.rt, x.tl, x.tr)))))
        {
            double years = lens.Average(x => x.r.Ticks / (double)TimeSpan.TicksPerDay / 365.25), mean = lens.Average(x => x.lt);
            foreach (rrtlr x in lens)
            {
                double dx = x.r.Ticks / (double)TimeSpan.TicksPerDay / 365.25 - years;
                sxy += dx * (x.lt - mean);
                sxx += dx * dx;
            }
        }
        return new om
        {
            l = afma.Select(x => new on { l = When(x.r), lt = x.lr, rr = Region((x.rt, x.tl, x.tr)), t = x.lt }).ToArray(),
            lr = Adjustment(key),
            t = sxx > 0 ? new ok { l = sxy / sxx } : null
        };
    }

    /// <summary>The middle AFMA of each lens region, and of those across the body.</summary>
    public op rll(of key)
    {
        List<oo> rows = new List<oo>();
        int excluded = 0;
        foreach (IGrouping<string, rrtlr> lens in Afma(key).GroupBy(x => x.lr ?? "").OrderBy(x => x.Key))
        {
            rows.AddRange(GroupSummaryBuilder.BuildAll(lens.Key, lens, out int count));
            excluded += count;
        }
        List<double> middles = rows.Where(x => x.r.HasValue).Select(x => x.r.Value).OrderBy(x => x).ToList();
        return new op { lr = rows.ToArray(), lt = Adjustment(key), t = middles.Count > 0 ? rrtrr.l(middles) : null, ll = rows.Select(x => x.l).Distinct().Count(), rl = excluded };
    }

    /// <summary>The body's AF Checks (Precise).</summary>
    public oa[] l(of key) => Tests(key, rrrrll.TestTypes.AFCheck).Select(rrrtl.l).Where(x => x != null && x.rt != default)
        .Select(x => new oa { l = When(x.r), t = nz.l(x), ll = x.t, lr = x.ll, lt = x.lr, rl = Region((x.lt, x.rl, x.rr)) }).ToArray();

    /// <summary>The body's Calibration Checks that give an AF Check verdict (Hands-free).</summary>
    public ob[] r(of key) => Tests(key, rrrrll.TestTypes.CalCheck).Select(rtrtt.l).Where(x => x != null && x.lrr)
        .Select(x => new ob { l = When(x.r), t = nz.r(x), ll = x.t, lr = x.ll, lt = x.lr, rl = Region((x.lt, x.rl, x.rr)) }).ToArray();
}
