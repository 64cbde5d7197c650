using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;

/// <summary>
/// The MultiFile ("Explore (File)") test view: it runs ltltt over the chosen image files and shows
/// the images' analysis (rttlll data, rttllr analysis). Written on rrtl from the readable twin of
/// another version (NORVOLIO/FoCal/Core/MultiFileTests.cs).
/// </summary>
[rrlrlll("MultiFile")]
internal class llttr : rrtl
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    private static readonly rrllrtr[] fields =
    {
        SimplePropertyBinding<llttr, PositionRow[]>.Create<tf>(tf.r, test => test.GetPositions, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
        RunnerSetting(tf.t, settings => settings.rt, (settings, value) => settings.rt = value),
        RunnerSetting(tf.ll, settings => settings.tl, (settings, value) => settings.tl = value)
    };

    private rttllr Analysis => z_ as rttllr;

    private ltltt Runner => cjk as ltltt;

    /// <summary>
    /// Without a runner (createRunner false) the settings fields have nothing to read and the test
    /// can't start.
    /// </summary>
    public llttr(int id, bool createRunner) : base(global::rlll.tl, id, fields, new rrllrtl[0])
    {
        this.lll<tf>(fields);
        if (createRunner)
        {
            this.lrtl(new ltltt(ab_));
        }
    }

    /// <summary>The getter and setter act on the settings of the runner of the test they are handed.</summary>
    private static rrllrtr RunnerSetting(tf key, Func<lrtrr, bool> get, Action<lrtrr, bool> set)
    {
        return SimplePropertyBinding<llttr, bool>.Create<tf>(key,
            test => () => get(test.Runner.t),
            test => value =>
            {
                set(test.Runner.t, value);
                return value;
            },
            new HashSet<rrlltlt> { rrlltlt.ll });
    }

    /// <summary>Null when there is no history to list, not an empty array.</summary>
    private PositionRow[] GetPositions()
    {
        return this.rrtr<PositionRow>(PositionRow.FromTest)?.ToArray();
    }

    /// <summary>The test has no settings rows (the twin's settings table is empty).</summary>
    protected override lrrtl ttll()
    {
        return null;
    }

    protected override lrrtl trtt()
    {
        return new ResultReport(rttllr.lt(Analysis));
    }

    protected override object ttlr(rrrrtr item)
    {
        return this.trr<fj>(item as rrtrll);
    }

    /// <summary>This test only works from image files.</summary>
    protected override void tttl()
    {
        throw new NotSupportedException("Camera mode is not supported for this test");
    }

    protected override void StartFileTest()
    {
        Runner.t.ll = cjr.SelectedFiles;
        Runner.t.lr = cjr.AnalysisResult;
        Runner.t.lrrt = rrtrlt.aqk.r;
        Runner.llrl();
    }

    /// <summary>The numbers are SpecialShot's, which trtr casts back.</summary>
    protected override rrtt[] rtt => new[]
    {
        new rrtt((int)SpecialShot.t, Strings.rrlr),
        new rrtt((int)SpecialShot.ll, Strings.rrrltl),
        new rrtt((int)SpecialShot.r, Strings.ltrrtr)
    };

    protected override int[] rtr => new[] { (int)SpecialShot.t, (int)SpecialShot.ll };

    /// <summary>t is the image with the highest reading, ll the one with the lowest, r the current one.</summary>
    protected override rtll trtr(int shot)
    {
        switch ((SpecialShot)shot)
        {
            case SpecialShot.t:
                return new rtll(Analysis?.HighestImage()?.rlrr, Strings.rrlr);
            case SpecialShot.ll:
                return new rtll(Analysis?.t()?.rlrr, Strings.rrrltl);
            case SpecialShot.r:
                return new rtll(this.lltl(), Strings.ltrrtr);
            default:
                log.Error($"Unsupported special shot: {shot}");
                return null;
        }
    }

    public override object ttrt(int index)
    {
        return this.lltt(index);
    }

    protected override rlrlll ttrr(int index)
    {
        return this.llrt(index);
    }

    protected override trrr ttrl()
    {
        return null;
    }

    protected override rltllr.Code? tlr => null;

    protected override bool tlt => true;

    protected override bool trr => false;

    protected override bool trt => true;

    protected override rrlr? lllrl(tltlrl camera)
    {
        return null;
    }

    protected override void llllr(object item, int index, bool refresh)
    {
        this.rrlr(item as rrrrtr, refresh);
    }

    /// <summary>The result card: the lens, then the rows of the analysis summary (rttllr.asq) in order.</summary>
    private class ResultReport : lrrtl
    {
        private readonly rttllr.asq summary;

        public ResultReport(rttllr.asq summary)
        {
            this.summary = summary;
        }

        protected override void tr()
        {
            r((int)td.r, new tttr(summary.l?.r(), Strings.rllrtr, global::lttt.ll));
            r((int)td.t, tttr.FromScore(summary.t));
            r((int)td.ll, tttr.FromScore(summary.rt));
            r((int)td.lr, tttr.FromScore(summary.tl));
            r((int)td.lt, tttr.FromScore(summary.tr));
            r((int)td.rl, tttr.FromScore(summary.tt));
            r((int)td.rr, tttr.FromScore(summary.lll));
            r((int)td.rt, tttr.FromScore(summary.llr));
            r((int)td.tl, tttr.FromScore(summary.llt));
            r((int)td.tr, tttr.FromScore(summary.lrl));
            r((int)td.tt, tttr.FromScore(summary.lrr));
            r((int)td.lll, tttr.FromScore(summary.lrt));
        }

        /// <summary>Row keys; tr adds them in this order.</summary>
        [rrlrllr(t = "MultiFileResult")]
        public enum td
        {
            l,
            r,
            t,
            ll,
            lr,
            lt,
            rl,
            rr,
            rt,
            tl,
            tr,
            tt,
            lll
        }
    }

    /// <summary>
    /// One MultiFile test in the history with its AF fine-tune value: the value when the images
    /// agree on one, the mixed-value text (flagged) when they don't, the unknown text without one.
    /// </summary>
    [rrlrltl(r = "MultiFile")]
    internal class PositionRow : rrtl.fl
    {
        [rltrttl("afma", false)]
        public tttr Afma;

        public static PositionRow FromTest(rrrrll test)
        {
            PositionRow row = global::rrtl.fl.l<PositionRow>(test);
            if (row == null)
            {
                return null;
            }

            test.tr.rrl(out short? lowest, out short? highest);
            if (lowest.HasValue && highest.HasValue)
            {
                row.Afma = lowest.Value == highest.Value
                    ? new tttr(rlttlll.t.r((double)lowest.Value), test.tr.lll)
                    : new tttr(Strings.llttrr, test.tr.lll, global::lttr.ll);
            }
            else
            {
                row.Afma = new tttr(Strings.rlrtll, test.tr.lll);
            }

            return row;
        }
    }

    /// <summary>Property ids; l has no entry.</summary>
    [rrlrllr(t = "MultiFile")]
    public enum tf
    {
        l,
        r,
        t,
        ll
    }

    [rrlrllr(t = "MultiFile")]
    protected enum SpecialShot
    {
        l,
        r,
        t,
        ll
    }
}
