using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.GUI;

/// <summary>The runner's set-up and shot checks its run (ltrrl.Shots, ltrrl.FocusAndImageLoad) and the runners (llrlr) call.</summary>
internal abstract partial class ltrrl : IDisposable
{
    /// <summary>
    /// Readies the camera for the run with the listed set-up modules: a camera must be connected and
    /// its body licensed (llllr); the camera's identity is kept for the saved result. The modules
    /// themselves are set as each shot is taken (rlrl), so they are only logged here.
    /// </summary>
    protected bool rt(HashSet<zv> modules)
    {
        if (dxm == null)
        {
            tll(TestMsgStrings.cameraNotResponding);
            return false;
        }
        if (!llllr())
            return false;
        dxy ??= NORVOLIO.FoCalDB.CamInfoHelpers.FromCamera(dxm);
        dxi.Info("Set-up modules: " + string.Join(",", modules));
        return true;
    }

    /// <summary>
    /// Hands the run the camera it is to shoot with (twin: controller.Camera = Camera before a camera
    /// test starts): the progress handler moves to it and the kept identity of the old one is dropped.
    /// </summary>
    internal void SetCamera(tltlrl camera)
    {
        if (ReferenceEquals(dxm, camera))
            return;
        UnsubscribeProgress();
        dxm = camera;
        dxy = null;
        SubscribeProgress();
    }

    /// <summary>Ends the run after a failure it has reported (no live view frame): the loops read dyf and stop.</summary>
    protected void lr()
    {
        dxi.Info("Test stopped after a failure");
        dyf = true;
        dzz.Set();
    }

    /// <summary>
    /// Checks the target was found in the shot (ce.l 0). When it wasn't, the user is asked to
    /// centre it: a new shot when they continue (aaf.t), the shot is rejected when they stop (aaf.r).
    /// Without a user (Kit Check) the shot is rejected.
    /// </summary>
    private aaf ltlr(zt shot, trl.ce analysis, int? adjustment)
    {
        if (analysis != null && analysis.l == 0)
            return aaf.l;
        dxi.Warning($"No target found in the shot at {adjustment}");
        if (ei_)
            return aaf.r;
        return lrrl(TestMsgStrings.FixCentreFP, false) == 0 ? aaf.t : aaf.r;
    }

    /// <summary>
    /// The first shot of a run whose target was found becomes the run's reference: its adjustment
    /// (dzq) and sharpness (dyr). dya keeps it from being replaced.
    /// </summary>
    private void lrtt(zt shot, int? adjustment, double quality)
    {
        dya = true;
        dzq = adjustment;
        dyr = quality;
        dxi.Info($"Reference shot at {adjustment}: {quality:0.0}");
    }

    /// <summary>
    /// The camera didn't take the adjustment (manual setting camera): the user is asked to set it on
    /// the camera by hand. True when they go on, false when they stop the run.
    /// </summary>
    private bool ltrl(int value, int? reported, bool? manual)
    {
        dxi.Warning($"Adjustment {value} asked, camera reports {reported} (manual setting {manual})");
        if (ei_)
            return false;
        return lrrl(string.Format(TestMsgStrings.rt, dxm.llltl) + " " + rlttlll.t.r(value), false) == 0;
    }

    /// <summary>
    /// Checks the camera's AF set-up seen in a shot taken with AF: one AF point selected, at the
    /// centre of the AF area. A wrong set-up is shown; with a camera the user may fix it and the shot
    /// is retaken (aad.t), else the run fails (aad.r).
    /// </summary>
    private aad lrrt(tltllr.CaptureRecord analysis, bool autoFocus, bool hasCamera)
    {
        tltllr.FocusInfo focus = analysis?.CameraData?.FocusData;
        if (!autoFocus || focus?.Points == null)
            return aad.l;
        List<tltllr.FocusPoint> selected = focus.Points.Where(p => p.IsSelected).ToList();
        string problem = null;
        if (selected.Count == 0)
            problem = TestMsgStrings.FixAutoAFPoint;
        else if (selected.Count > 1)
            problem = TestMsgStrings.FixMultipleFP;
        else
        {
            rlrrrr point = selected[0].Rect;
            int x = focus.Area.gbc + focus.Area.gbe / 2, y = focus.Area.gbd + focus.Area.gbf / 2;
            if (x < point.gbc || x > point.gbc + point.gbe || y < point.gbd || y > point.gbd + point.gbf)
                problem = TestMsgStrings.FixCentreFP;
        }
        if (problem == null)
            return aad.l;
        dxi.Warning("AF set-up check failed");
        if (hasCamera && !ei_)
            return lrrl(problem, false) == 0 ? aad.t : aad.r;
        tll(problem);
        return aad.r;
    }
}

/// <summary>Thrown by a focus operation to stop the test at once, with no prompt (ltrrl.rltl catches it).</summary>
internal class llltltl : Exception
{
}

/// <summary>The exposure flag of a measured crop (ltrltt.l) as the user reads it, like LocalTextExtensions.</summary>
internal static class ExposureTextExtensions
{
    public static string ToLocalString(this ltrltr.aia.aib v) => v switch
    {
        ltrltr.aia.aib.ll => NORVOLIO.FoCal.Common.Resources.Strings.TooDark,
        ltrltr.aia.aib.t => NORVOLIO.FoCal.Common.Resources.Strings.TooBright,
        _ => string.Format(NORVOLIO.FoCal.Common.Resources.Strings.rlrtrt, (int)v),
    };
}
