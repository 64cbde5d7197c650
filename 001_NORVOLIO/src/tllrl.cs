// 001_NORVOLIO/src/tllrl.cs (h48) — waits for LiveViewFocusTester.cs to build (tltlrl members tllll, rrlrl, rrllt, rrtrr)
using System;
using NORVOLIO.FoCal.Core.Resources;

/// <summary>
/// FoCal's own autofocus (AFTypes.FoCalAF2): drives the lens in live view to the sharpest reading
/// at the centre point (LiveViewFocusTester.SweepToPeakFocus), then asks the camera whether its
/// focus shows centred. A stop asked for before a step ends the routine with false.
/// </summary>
internal class tllrl
{
    private readonly tltlrl camera;
    private readonly Action<string> report;
    private readonly Func<bool> stopped;

    public tllrl(tltlrl l, Action<string> r, Func<bool> t)
    {
        camera = l;
        report = r;
        stopped = t;
    }

    /// <summary>The camera's focus check: l centred (or the check is off), r unreadable, t not centred.</summary>
    public enum ahh { l, r, t }

    /// <summary>How a measurement ended: l done, r failed, t no peak, ll stopped, lr not centred, lt unstable, rl not confirmed.</summary>
    public enum ahi { l, r, t, ll, lr, lt, rl }

    public bool lll()
    {
        var tester = new LiveViewFocusTester(camera);
        report?.Invoke(TestMsgStrings.InfoFocusing);
        if (stopped() || !tester.SweepToPeakFocus(tltllr.tll.l) || stopped())
            return false;
        return tester.CheckFocusState() == ahh.l;
    }
}
