using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCalDB;

/// <summary>
/// The aperture sharpness runner (ik's; Kit Check's last step), on this version's ltrrl as ltlrt
/// is (its readable draft ltllt.cs names another framework): with the camera it shoots the
/// apertures the lens offers, on files it analyses one stored shot per aperture; the shots go to
/// tlllrr.heu. In Kit Check (eh_) the focus check ll from AF Consistency is first brought back.
/// </summary>
internal class ltllt : ltrrl
{
    private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    private bool firstResult;

    public override rrrrll.TestTypes llll => rrrrll.TestTypes.ApertureSharpness;

    public override bool lllr => true;

    protected override bool lllt => true;

    public tlllrr r => ead as tlllrr;

    public lrtll T => (lrtll)dxj;

    /// <summary>The focus check Kit Check hands over for its run (null otherwise).</summary>
    public new AfPointScore ll { get; set; }

    public ltllt(tltlrl l) : base(l, "AperturSharpTest", 0d, new lrtll(), true)
    {
    }

    private void SetApertures(IEnumerable<double> apertures)
    {
        ttll<tlllrr>();
        r.het = apertures.Select(aperture => (float)aperture).ToList();
    }

    protected override bool llrll()
    {
        if (T.lrrt == rrtrlt.aqk.r)
            return true;

        try
        {
            return lrl(new HashSet<zu> { zu.ll, zu.l, zu.rl, zu.rr }, false);
        }
        catch (Exception ex)
        {
            logger.WriteText2("RunCameraSetup", "Camera init failed.\r\nException: " + ex.Message);
            rtt(TestMsgStrings.cameraNotResponding, ex);
        }
        return false;
    }

    protected override bool llrlr()
    {
        if (T.lrrt == rrtrlt.aqk.r)
        {
            SetApertures(StoredByAperture().Select(group => group.Key));
            return true;
        }

        try
        {
            if (!this.rt(new HashSet<zv> { zv.l, zv.ll, zv.lt, zv.rt, zv.tl, zv.tr, zv.lll, zv.llr, zv.llt }))
                return false;
            SetApertures(dxm.lltrl.lrlrl.tr);
            return true;
        }
        catch (Exception ex)
        {
            logger.WriteText2("InitTest", "Connect to required modules failed.\r\nException: " + ex.Message);
            rtt(TestMsgStrings.cameraNotResponding, ex);
        }
        return false;
    }

    /// <summary>The stored shots by aperture, widest first; shots without an aperture are left out.</summary>
    private List<IGrouping<double, trlllr>> StoredByAperture()
        => (T.points ?? Enumerable.Empty<trlllr>()).Where(point => point?.llt != null).GroupBy(point => point.llt.Value).OrderBy(group => group.Key).ToList();

    protected override tllrrr.avl llrlt()
    {
        firstResult = true;
        return T.lrrt == rrtrlt.aqk.r ? RunFromStoredShots() : RunLive();
    }

    private tllrrr.avl RunFromStoredShots()
    {
        if (global::llt.l().rlt() != global::llt.ba.ll)
        {
            tll(TestMsgStrings.unknownCamModel);
            return tllrrr.avl.tt;
        }
        if (!trlt(T.points))
            return tllrrr.avl.lll;

        // Shots that share an aperture are grouped and only the first of each group is analysed.
        var groups = StoredByAperture();
        int done = 0, stored = 0;
        ltt(new zz(0, groups.Count));
        foreach (var group in groups)
        {
            ltt(new zz(++done, groups.Count));
            trr(string.Format(TestMsgStrings.fakeFirstMove, rlttllt.r.r(group.Key)));
            if (dyf)
                return tllrrr.avl.rt;
            trlllr point = group.First();
            rrtrll shot = rrlr(point, out _, new aah { l = T.prevResults?.lr(point), r = T.preset, ll = T.checkAN });
            if (shot == null)
            {
                // With dyg set a failed shot is passed over; otherwise the first failure ends the run.
                if (dyg)
                    continue;
                return tllrrr.avl.tl;
            }
            if (dyf)
                return tllrrr.avl.rt;
            trrt(shot, r.heu);
            stored++;
        }
        return stored == 0 ? tllrrr.avl.tl : tllrrr.avl.l;
    }

    /// <summary>
    /// analysisRes above 1 keeps every analysisRes-th aperture from the sorted list, and the
    /// narrowest and f/8 when they were left out; otherwise every aperture is shot.
    /// </summary>
    private static List<double> Thin(List<double> levels, int step)
    {
        if (step <= 1)
            return levels;
        List<double> kept = new List<double>();
        for (int index = 0; index < levels.Count; index += step)
            kept.Add(levels[index]);
        if (!kept.Contains(levels.Max()))
            kept.Add(levels.Max());
        if (levels.Contains(8.0) && !kept.Contains(8.0))
            kept.Add(8.0);
        kept.Sort();
        return kept;
    }

    private tllrrr.avl RunLive()
    {
        trr(TestMsgStrings.captureData);
        using var session = new ltttlrl();
        List<double> levels = dxm.lltrl.lrlrl.tr?.OrderBy(level => level).ToList();
        if (levels == null || levels.Count == 0)
        {
            tll(TestMsgStrings.noApertures);
            return tllrrr.avl.tl;
        }
        levels = Thin(levels, T.analysisRes);
        logger.Info("Capturing " + string.Join(", ", levels.Select(level => rlttllt.r.r(level))));
        trr(TestMsgStrings.capturingApertures);
        eaf = new ttr();
        ttr.cq progress = eaf.t(new ttr.cq(eaf, levels.Count));
        llltl(session);

        if (eh_ && ll != null)
        {
            tllrrr.avl? moved = FocusCheck(ll);
            if (moved.HasValue)
                return moved.Value;
        }

        bool firstShot = true;
        foreach (double level in levels)
        {
            if (dyf)
                return tllrrr.avl.rt;
            lllrr();
            tllrrr.avl set = tttl(level);
            if (set != tllrrr.avl.l)
                return set;
            trr(string.Format(Strings.apertureResultsAndMsg, rlttllt.r.r(level)));
            // The first shot of the run is always taken in the foreground.
            bool background = !firstShot && global::trt.rl.tttr;
            firstShot = false;
            progress.l();
            GetShotResults shot = lttt(new aag(null, global::trt.rl.rtlt, DefocusTypes.None, AFTypes.None), OnShotResult, background);
            progress.r();
            if (!lttl(shot, out tllrrr.avl outcome))
                return outcome;
            if (!llllr())
                return tllrrr.avl.t;
        }
        lttr();
        return dyf ? tllrrr.avl.rt : tllrrr.avl.l;
    }

    /// <summary>
    /// Brings the focus back to where AF Consistency left it: at the check's aperture, up to five
    /// shots with its focus mode until one is at least as sharp as its target. r.tl is 1 when the
    /// target was reached (or already was), 2 when not; neither stops the test.
    /// </summary>
    private tllrrr.avl? FocusCheck(AfPointScore check)
    {
        if (AfPointScore.IsAtLeast(check.Measure, check.Score))
        {
            r.tl = 1;
            return null;
        }
        if (check.PointValue.HasValue)
        {
            tllrrr.avl set = tttl(check.PointValue);
            if (set != tllrrr.avl.l)
                return set;
        }
        for (int attempt = 1; attempt <= 5; attempt++)
        {
            trr(string.Format(TestMsgStrings.llMoveIteration, attempt, 5));
            double measured = double.NaN;
            GetShotResults shot = lttt(new aag(null, global::trt.rl.rtlt, check.DefocusType, check.AfType), result => measured = result?.rllrl(rlrltt.l) ?? double.NaN, false);
            if (!lttl(shot, out tllrrr.avl outcome))
                return outcome;
            if (dyf)
                return tllrrr.avl.rt;
            r.lr = (byte)attempt;
            logger.Info($"Focus check {attempt} of 5: {measured}, target {check.Score}");
            if (AfPointScore.IsAtLeast(measured, check.Score))
            {
                r.tl = 1;
                return null;
            }
        }
        logger.Warning($"Focus check target {check.Score} not reached after 5 shots");
        r.tl = 2;
        return null;
    }

    private void OnShotResult(rrtrll shot)
    {
        if (shot == null)
        {
            logger.Error("shotResults is null.");
            return;
        }
        // The first shot of the run is the reference.
        if (firstResult)
        {
            llllt(shot);
            firstResult = false;
        }
        trrt(shot, r.heu);
    }

    protected override bool llrrl()
    {
        if (dxm != null)
        {
            try
            {
                tllr();
            }
            catch (Exception ex)
            {
                logger.Error("Restoring camera state failed: " + ex.Message);
            }
        }

        tlrlrr module = trll<tlrlrr>();
        if (module != null && module.ltrtr(rrrltt.aos.l))
            return trtt(dxy, global::llll.t(), dzn);
        return true;
    }

    protected override rrrrtr llrrr(rrrrtr l)
    {
        rrtrll shot = l as rrtrll;
        if (r?.heu == null || shot == null)
            return null;
        // The stored instance is returned rather than the argument.
        return r.heu.Concat(r.lt).FirstOrDefault(item => shot.Equals(item));
    }
}
