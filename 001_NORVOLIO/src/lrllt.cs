using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// The TargetSetup view: the user turns on the camera's live view and zooms it onto the target.
/// rl records the zoom for the tests, which ask before they start without it, until rrr clears it
/// when a camera connects. Written on rrrt from the readable twin of another version
/// (NORVOLIO/FoCal/Core/Controllers/Tests/sControllers.TargetSetup.cs).
/// </summary>
[rrlrlll("TS")]
internal class lrllt : rrrt
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    private static readonly rrllrtr[] properties =
    {
        SimplePropertyBinding<lrllt, bool>.Create<te>(te.r, view => view.GetLiveView, view => view.SetLiveView),
        SimplePropertyBinding<lrllt, bool>.Create<te>(te.t, view => view.GetZoom, view => view.SetZoom)
    };

    /// <summary>The live view was zoomed here since the camera connected; turning zoom off keeps it set.</summary>
    internal static bool rl { get; private set; }

    private bool zoomed;

    /// <summary>The id rrrr gives the view is not needed: the view keeps no per-id state.</summary>
    public lrllt(int id) : base(properties, new rrllrtl[0])
    {
        this.lll<te>(properties);
    }

    /// <summary>A camera connected: its target setup is still to be done.</summary>
    internal static void rrr()
    {
        rl = false;
    }

    private static tltlrl Camera => rrrr.lrrt.lrrr;

    private bool GetLiveView()
    {
        return Camera?.rtltl() ?? false;
    }

    /// <summary>Turning live view off also ends the zoom. Returns the state the camera ends in.</summary>
    private bool SetLiveView(bool enabled)
    {
        tltlrl camera = Camera;
        if (camera == null)
        {
            log.Warning("No camera for live view");
            return false;
        }

        camera.rrlll(enabled);
        if (!enabled)
        {
            zoomed = false;
        }

        rrrr.lrrt.r(EventTypes.LiveViewStreamStateUpdate, null);
        return camera.rtltl();
    }

    private bool GetZoom()
    {
        return zoomed;
    }

    /// <summary>Returns the requested value, as the twin does, not the state the camera ends in.</summary>
    private bool SetZoom(bool enabled)
    {
        log.Info($"Setting zoom to {enabled}");
        Camera?.rrlrl(enabled ? tltllr.EVFZoomValue.Zoom10x : tltllr.EVFZoomValue.Fit);
        zoomed = enabled;
        if (enabled)
        {
            rl = true;
        }

        return enabled;
    }

    /// <summary>
    /// A "ts" link from the page (rrrr.tttt). "allow_change" ends the live view so the camera's
    /// settings can be changed; it runs on a worker thread so the link returns at once.
    /// </summary>
    internal void tlr(string path)
    {
        log.Info("TS got link click: " + path);
        if (path.TrimStart('/') != "allow_change")
        {
            return;
        }

        if (!GetLiveView())
        {
            log.Warning("Ignoring allow_change request as live view is not running");
            return;
        }

        log.Success("Stopping live view to allow change of camera settings...");
        Task.Run(() => SetLiveView(false));
    }

    /// <summary>Property ids; l has no entry.</summary>
    [rrlrllr(t = "TS")]
    public enum te
    {
        l,
        r,
        t
    }
}
