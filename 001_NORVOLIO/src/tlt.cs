using System.Collections.Generic;

/// <summary>
/// The camera device list as the camera manager (lrlrt) reads it, over llrrttt's USB and relay
/// interfaces.
/// </summary>
internal static class tlt
{
    /// <summary>The device interfaces are up: initialised, and the USB interface (when there is one) connected.</summary>
    public static bool lt => llrrttt.rrl;

    /// <summary>The cameras of known makers found on USB and through the relay.</summary>
    public static List<lllrtrt> tt() => llrrttt.rr(llrrttt.bip.rl);
}
