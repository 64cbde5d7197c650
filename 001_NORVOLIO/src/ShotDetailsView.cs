using NORVOLIO.FoCal.Common.Resources;

/// <summary>
/// The part of the test views' base (rrtl) that builds the details of a shot (rrtl.fj, twin:
/// Test.BuildShotInfo). It is a class of its own only because C# allows no method trr&lt;T&gt; or
/// trt&lt;T&gt; beside rrtl's properties trr and trt.
/// </summary>
internal abstract class ShotDetailsView : rrrt
{
    protected ShotDetailsView(rrllrtr[] properties, rrllrtl[] actions) : base(properties, actions)
    {
    }

    /// <summary>The details of a shot of the test; null for no shot.</summary>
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
}
