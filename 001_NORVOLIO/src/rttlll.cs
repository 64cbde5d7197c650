/*
 * Wraps a data buffer in a handler that parses it into an image list, and layers an analysis and a
 * report on top of that list. The rttlll constructor parses the bytes through an rttttt, then
 * creates the rttllr analysis, which reads the images back through the handler's l list. The
 * analysis produces a status text, picks images by their rllrl score and fills an asq summary.
 * rttllt turns the same list into a report with one section per image, and exports it through a
 * writer.
 */
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using System.Collections.Generic;

internal class rttlll : rrrltt
{
    private static Logger logger = LogManager.GetCurrentClassLogger();

    private rttllr analysis;
    public rttttt ltr;

    /// <summary>
    /// Settings are stored only after rttttt.l has run on the data, and the analysis is created
    /// last, so it sees the parsed list.
    /// </summary>
    public rttlll(rrrrll test, tllrrr owner, byte[] data, Dictionary<int, object> settings)
    {
        ghd = test;
        ghb = owner;
        ltr = new rttttt();
        ltr.l(data, this);
        ghh = settings;
        analysis = new rttllr(this);
    }

    public override rrrrlt ltrtt() => new rttllt(ghd);

    public override bool lttt => true;

    /// <summary>
    /// True only when ltr exists and its r list holds at least one entry.
    /// </summary>
    public override bool ltrr => ltr?.r is { Count: > 0 };

    public override IEnumerable<rrrrtr> lttl => l;

    protected override IEnumerable<rrtrll> lttr => l;

    /// <summary>
    /// Never returns null: when ltr or its r list is missing, a new empty list is returned on each
    /// call, so items added to that fallback are not kept.
    /// </summary>
    public List<rrtrll> l => ltr?.r ?? [];

    public override rrrrlr rlll => analysis;

    /// <summary>
    /// Requires an owner and at least one parsed image.
    /// </summary>
    public override bool ltrtr(rrrltt.aos options) => (this.l != null) && (ghb != null) && (this.l.Count > 0);

    public override rltrrtl ltrt => ltr;
}

internal class rttllr : rrrrlr
{
    public rttlll r => l<rttlll>();

    /// <summary>
    /// A missing list and an empty list each return a different string flagged Danger; otherwise
    /// the count is returned with singular or plural wording, so 1 gives "1 image" and 3 gives "3
    /// images".
    /// </summary>
    public override rrrltr<string> ltttl()
    {
        if (r?.l == null)
        {
            return new(Strings.lrlrtl, FDBAttributes.Danger);
        }
        if (r.l.Count == 0)
        {
            return new(Strings.lrlrtr, FDBAttributes.Danger);
        }
        var count = r.l.Count;
        return count == 1 ? "1 image" : $"{count} images";
    }

    public rttllr(rttlll handler) : base(handler)
    {
    }

    /// <summary>
    /// BuildSummary takes its reference values from this FullyAuto test and still works when it
    /// returns null.
    /// </summary>
    public rttlrt l() => ll<rttlrt>(r, rrrrll.TestTypes.FullyAuto);

    protected override void ltttr()
    {
        if (r == null)
        {
            return;
        }
        // Rebuilds gii from each image's rlrr value, in list order.
        gii = new(System.Linq.Enumerable.Select(r.l, image => image.rlrr));
    }

    /// <summary>
    /// Skips null images and those with rlrt set, and keeps the one with the largest rllrl(rl). The
    /// strict comparison keeps the earliest on ties, so scores 3, 5, 5 pick the second image.
    /// Returns null when no image qualifies.
    /// </summary>
    public rrtrll HighestImage()
    {
        rrtrll best = null;
        foreach (var image in r.l)
        {
            if (image != null && !image.rlrt)
            {
                if (best == null || (image.rllrl(rl) > best.rllrl(rl)))
                {
                    best = image;
                }
            }
        }
        return best;
    }

    /// <summary>
    /// Mirror of HighestImage that keeps the smallest rllrl(rl), again keeping the earliest image
    /// on ties.
    /// </summary>
    public rrtrll t()
    {
        rrtrll best = null;
        foreach (var image in r.l)
        {
            if (image != null && !image.rlrt)
            {
                if (best == null || (image.rllrl(rl) < best.rllrl(rl)))
                {
                    best = image;
                }
            }
        }
        return best;
    }

    public string ll() => rrtrll.rll(r.l, false);

    /// <summary>
    /// Uses the same rrtrll.lrr result that BuildSummary stores in summary.rt, formatted through t.
    /// </summary>
    public string lr() => rrtrll.lrr(r.l, false).t("0.0", "%", 100);

    /// <summary>
    /// A null analysis still yields a summary, built with a null handler.
    /// </summary>
    public static asq lt(rttllr analysis) => analysis?.BuildSummary() ?? new(null);

    private asq BuildSummary()
    {
        asq summary = new(r);
        // Without an image list the summary is returned with only its field defaults.
        if (r?.l == null)
        {
            return summary;
        }
        var autoTest = l();
        FocalLengthRegion region = r.tt;
        rrrtrr reference1 = null;
        rrrtrr reference2 = null;
        rrrtrr reference3 = null;
        rrrtrr reference4 = null;
        rrrtrr reference5 = null;
        // The five references are looked up for the handler's region; the gwa and ltr lookups are
        // made but their results are discarded. With no auto test every reference stays null and
        // is still passed on below.
        if (autoTest != null)
        {
            autoTest.gwa.lr(region, out _);
            autoTest.ltr.lr(region, out _);
            reference1 = autoTest.ltt.lr(region, out _);
            reference2 = autoTest.rlr.lr(region, out _);
            reference3 = autoTest.rlt.lr(region, out _);
            reference4 = autoTest.rrl.lr(region, out _);
            reference5 = autoTest.rrr.lr(region, out _);
        }
        summary.t.rr = r.l.Count;
        // Each of the rt, tl, tr, tt and lll fields first receives its reference, then gets its
        // own value computed from the images; references 3 and 4 are passed with the flag set to
        // true.
        rtltlr.rr(reference1, false, summary.rt);
        summary.rt.rr = rrtrll.lrr(r.l, false);
        rtltlr.rr(reference2, false, summary.tl);
        summary.tl.rr = rrtrll.lrt(r.l, false);
        rtltlr.rr(reference3, true, summary.tr);
        summary.tr.rr = rrtrll.ltl(r.l, false);
        rtltlr.rr(reference4, true, summary.tt);
        summary.tt.rr = rrtrll.ltr(r.l, false);
        rtltlr.rr(reference5, false, summary.lll);
        summary.lll.rr = rrrrlr.tr(r.l);
        summary.llr.rr = rrtrll.rll(r.l, false);
        summary.llt.rr = rrtrll.rrl(r.l, false);
        summary.lrl.rr = rrtrll.rrr(r.l, false);
        // Prefers the rlr result marked arw.l.t; only when that is null is the rlt result used,
        // marked arw.l.r.
        var primary = rrtrll.rlr(r.l, false);
        if (primary != null)
        {
            summary.lrr.rr = new(primary, rtrtll.arw.l.t);
        }
        else
        {
            var fallback = rrtrll.rlt(r.l, false);
            summary.lrr.rr = new(fallback, rtrtll.arw.l.r);
        }
        // The owner's t count picks the string: 0, 1 and more than 1 each have their own. A
        // negative count leaves the field's default, and a null owner gives rlrtll.
        var owner = r.ghb.hfd;
        if (owner != null)
        {
            if (owner.t == 0)
            {
                summary.lrt.rr = Strings.rllltt;
            }
            else if (owner.t == 1)
            {
                summary.lrt.rr = Strings.rllrrl;
            }
            else if (owner.t > 1)
            {
                summary.lrt.rr = Strings.rllrlr;
            }
        }
        else
        {
            summary.lrt.rr = Strings.rlrtll;
        }
        return summary;
    }

    private static Logger logger = LogManager.GetCurrentClassLogger();

    protected override void lttrr()
    {
    }

    public IEnumerable<rlrrrl> rr() => rrrrlr.rr(r.l);

    /// <summary>
    /// Only images with a gof contribute their gof.l value; returns null when none do, otherwise
    /// combines the values with ltttltr.rl.
    /// </summary>
    public double? rt()
    {
        List<double> values = [];
        foreach (var image in r.l)
        {
            if (image != null && image.gof != null)
            {
                values.Add(image.gof.l);
            }
        }
        if (values.Count == 0)
        {
            return null;
        }
        return ltttltr.rl(values);
    }

    /// <summary>
    /// Each field is created with its own rtrtrl implementation and its label, ready for
    /// BuildSummary to set rr.
    /// </summary>
    public class asq : rrrrlr.aoz
    {
        public rtrtrl<int> t = new rtrltr();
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

        public asq(rrrltt handler) : base(handler)
        {
        }
    }
}

internal class rttllt(rrrrll test) : rrrrlt(test)
{
    protected override string rllr => "MFT";

    private rttlll Handler => giu as rttlll;

    private rttllr Analysis => giv as rttllr;

    private rttlrl Results => giw as rttlrl;

    protected override rltrrt.rr ltttt()
    {
        logger.Info("In OnCreateReport");
        _ = Handler.lll;
        List<rltrrt.lr> sections = [];
        sections.Add(rltrrt.lr.r);
        sections.Add(rltrrt.lr.l);
        sections.Add(rltrrt.lr.t);
        sections.Add(rltrrt.lr.lr);
        sections.Add(rltrrt.lr.rl);
        sections.Add(rltrrt.lr.lt);
        gix = new(Handler, "File Explore Test Report", sections);
        Handler.rrl(out var first, out var second);
        gix.lr.Add(new("Test " + Handler.lll, rlttlll.t.t(first, second)));
        AddAnalysisDetails(gix, Analysis);
        // The order must match the rows written below: 17 headings for 17 values, written to rows
        // 0 through 16.
        List<string> headings =
        [
            "Aperture",
            "Shutter Speed",
            "EV",
            "Colour Temperature",
            "Camera Temperature",
            "Quality Measure",
            "Optimised",
            "Ignored",
            "Defocus",
            "Spectral Power (R/G/B)",
            "Red Quality",
            "Green Quality",
            "Blue Quality",
            Strings.lrrr,
            Strings.lrtrrt,
            Strings.lrtrtr,
            Strings.rtll,
        ];
        string[] headers = [.. headings];
        for (int i = 0; i < Handler.l.Count; i++)
        {
            var image = Handler.l[i];
            // Section titles use a 1-based index, so the first image is titled from "1".
            rltrrt.ll section = new()
            {
                l = tl((i + 1).ToString(), image)
            };
            // Column 0 holds the headings and column 1 the image's values, with the row advancing
            // after each value.
            rltrrt.lt table = new(2, headers.Length);
            for (int j = 0; j < headers.Length; j++)
            {
                table.t(0, j, headers[j]);
            }
            int column = 1;
            int row = 0;
            table.t(column, row++, image.ttr);
            table.t(column, row++, image.ttt);
            table.t(column, row++, image.lllr);
            table.t(column, row++, image.lllt);
            table.t(column, row++, image.llrl);
            table.t(column, row++, image.lltl);
            table.t(column, row++, image.rltr ? "Yes" : "No");
            table.t(column, row++, image.rlrt ? "Yes" : "No");
            table.t(column, row++, image.lltt);
            table.t(column, row++, image.lll(true));
            table.t(column, row++, image.lrrl);
            table.t(column, row++, image.lrrr);
            table.t(column, row++, image.lrrt);
            table.t(column, row++, image.rrrl);
            table.t(column, row++, image.rrrr);
            table.t(column, row++, image.rrrt);
            table.t(column, row++, image.rrtl);
            section.llr = table;
            // When the image has no rlrlll crop, the section says so instead of adding a picture.
            var crop = ((rrrrtr)image).rr as rlrlll;
            if (crop != null)
            {
                section.lt = $"The following image is a crop of the section of image analysed by FoCal:";
                section.gcv.Add(crop);
            }
            else
            {
                section.lt = "Cropped analysed image is not available.";
            }
            tr(section, image);

            gix.lt.Add(section);
        }
        // The closing section of type rltrrt.t.r goes after all the per-image sections.
        gix.lt.Add(new()
        {
            tr = rltrrt.t.r
        });
        llr();
        return gix;
    }

    private void AddAnalysisDetails(rltrrt.rr report, rttllr analysis)
    {
        rltrrt.ll section = new()
        {
            l = "Analysis Details"
        };
        Dictionary<string, string> details = [];
        // Dictionary.Add throws on a duplicate key, so the two labels must stay distinct.
        details.Add("Astigmatism Factor Range", analysis.lr());
        details.Add("Spectral Power Range", analysis.ll());
        section.tl = details;
        report.lt.Add(section);
    }

    public override bool rllt => true;

    /// <summary>
    /// Logs and returns false when giy.tr is not an rttlll; otherwise writes the images through tt,
    /// closes the writer and returns true.
    /// </summary>
    public override bool rllll(string fileName, string description)
    {
        rltrtt writer = new(fileName);
        writer.l("File Explore", giy, description);

        var handler = giy.tr as rttlll;
        if (handler == null)
        {
            logger.Error("Data handler is null!");
            return false;
        }

        var images = handler.l;

        this.tt(writer, images, false, null);

        writer.Close();
        return true;
    }

    private static Logger logger = LogManager.GetCurrentClassLogger();
}
