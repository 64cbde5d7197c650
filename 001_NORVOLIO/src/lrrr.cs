using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.GUI;

/// <summary>
/// The licence check AppUtilities.Run makes at start-up (and again after a first licence was
/// applied): it re-reads the stored key and tells whether the app can go to ready or must show
/// the licence panel. A key the engine has not verified never counts as licensed.
/// </summary>
internal class lrrr
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    /// <summary>l: licensed, go to ready; r: no usable licence, show the licence panel; t: terminate.</summary>
    public enum dk { l, r, t }

    public Task<dk> ll(IMsgBox msgBox) => Task.Run(() =>
    {
        global::llt licence = global::llt.l();
        licence.trt();
        global::llt.ba state = licence.rlt();
        log.Info("Start-up licence state: " + state);
        switch (state)
        {
            case global::llt.ba.ll:
                return dk.l;
            case global::llt.ba.r:
                // In the grace period the app still runs, after telling the user.
                msgBox?.WriteWarningMsg(global::llt.lr(state));
                return dk.l;
            case global::llt.ba.t:
                return dk.r;
            default:
                msgBox?.WriteErrorMsg(global::llt.lr(state));
                return dk.r;
        }
    });
}
