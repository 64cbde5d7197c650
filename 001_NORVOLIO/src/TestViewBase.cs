using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// The members of the test views' base (rrtl) whose names C# can't have beside rrtl's own: the
/// methods trr&lt;T&gt;/trt&lt;T&gt; (rrtl has properties trr/trt), rtr() (property rtr) and
/// norvolio() (property norvolio). Callers reach them through rrtl as before.
/// </summary>
internal abstract class TestViewBase : rrrt
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    protected TestViewBase(rrllrtr[] properties, rrllrtl[] actions) : base(properties, actions)
    {
    }

    /// <summary>The details of a shot of the test (twin: Test.BuildShotInfo); null for no shot.</summary>
    protected T trr<T>(rrtrll shot) where T : rrtl.fj, new()
    {
        if (shot == null)
            return null;
        T info = new T();
        info.Uid = shot.rlrr;
        info.ImageSource = new tttr(Strings.lcImageSourceShot, Strings.lcImageSource);
        info.Quality = new tttr(shot.lltl, Strings.lcQuality);
        info.Av = new tttr(shot.ttr, Strings.lcAperture);
        info.Tv = new tttr(shot.ttt, Strings.lcShutterSpeed);
        info.Iso = new tttr(shot.llll, Strings.lcIso);
        info.FocalLength = new tttr(shot.lltr, Strings.lcFocalLength);
        info.FocusMethod = new tttr(shot.tt(), Strings.lcFocusMethod);
        info.AfCapTime = new tttr(shot.lrll, Strings.lcAfCaptureTime);
        return info;
    }

    /// <summary>The details of a calibration entry: those of the shot it came from, under the entry's id.</summary>
    protected T trt<T>(tllrrl entry) where T : rrtl.fj, new()
    {
        T info = trr<T>(entry?.SourceResult);
        if (info == null)
            return null;
        info.Uid = entry.rlrr;
        return info;
    }

    /// <summary>The view's settings changed (a setting, or the runner's arguments): the page reads them again.</summary>
    internal void rtr()
    {
        global::rrrr.lrrt.r(EventTypes.TestSettingsUpdate, null);
    }

    /// <summary>
    /// Asks whether to use the target setup before the test starts (twin: Test.ContinueTestStartOrRestore):
    /// Yes opens the target setup and stops the start, No goes on without it, Cancel stops.
    /// </summary>
    protected bool lr(string message, bool model)
    {
        switch (global::rrrr.lrrt.rrtl(message, Strings.lcTargetSetupTitle, global::ltrt.t, rttr.YesNoCancel, false).l)
        {
            case ButtonMeanings.Yes:
                global::rrrr.lrrt.r(EventTypes.ShowTargetSetup, model);
                return false;
            case ButtonMeanings.No:
                log.Warning("User continuing without using Target Setup");
                return true;
            default:
                log.Info("User cancelled starting test.");
                return false;
        }
    }

    /// <summary>The target is set up, or the user chose to go on without it (Kit Check asks this before its first step).</summary>
    internal bool norvolio() => lrllt.rl || lr(Strings.llrltl, false);
}
