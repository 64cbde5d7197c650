using System.Net;

/// <summary>
/// Start-up and test overrides read from the config settings (rlrtrl); each is null when not
/// set. As in CameraOptions, a setting is stored under its member's name.
/// </summary>
internal static class rltlll
{
    // Update information read from this file in place of the server.
    public static string tt => rlrtrl.rr.tl(nameof(tt));
    // Delay in ms before the update information is used.
    public static int? lll => rlrtrl.rr.lll(nameof(lll));
    // Port the UI page connects to.
    public static int? rrr => rlrtrl.rr.lll(nameof(rrr));
    // Start-up message read from this file in place of the server.
    public static string llr => rlrtrl.rr.tl(nameof(llr));
    public static bool? rtr => rlrtrl.rr.lrr(nameof(rtr));
    public static bool? rrl => rlrtrl.rr.lrr(nameof(rrl));
    public static bool? rll => rlrtrl.rr.lrr(nameof(rll));
    // Named device size preset for the UI window.
    public static string rlt => rlrtrl.rr.tl(nameof(rlt));
    // UI window size "width x height" when no preset (rlt) is named.
    public static rlrrtr? rlr
    {
        get
        {
            string[] parts = rlrtrl.rr.tl(nameof(rlr))?.Split('x', 'X', ',');
            if (parts?.Length == 2 && int.TryParse(parts[0].Trim(), out int width) && int.TryParse(parts[1].Trim(), out int height))
            {
                return new rlrrtr(width, height);
            }
            return null;
        }
    }
    // Sample data package read from here in place of the download address.
    public static string ltt => rlrtrl.rr.tl(nameof(ltt));
    // Log frames are also sent to this TCP endpoint ("address:port").
    public static IPEndPoint lr
    {
        get
        {
            string text = rlrtrl.rr.tl(nameof(lr));
            int colon = text?.LastIndexOf(':') ?? -1;
            if (colon > 0 && IPAddress.TryParse(text.Substring(0, colon), out IPAddress address) && int.TryParse(text.Substring(colon + 1), out int port))
            {
                return new IPEndPoint(address, port);
            }
            return null;
        }
    }
    // Trace log frames on.
    public static bool? lrl => rlrtrl.rr.lrr(nameof(lrl));
    // Clear the stored licence properties at start-up.
    public static bool? norvolio => rlrtrl.rr.lrr(nameof(norvolio));
    // Firmware list: forced check, read from this file, after this delay in ms.
    public static bool? rr => rlrtrl.rr.lrr(nameof(rr));
    public static string rt => rlrtrl.rr.tl(nameof(rt));
    public static int? tl => rlrtrl.rr.lll(nameof(tl));
}
