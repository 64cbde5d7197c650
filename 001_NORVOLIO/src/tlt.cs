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

    /// <summary>The Camera view's run command: brings the USB interface up (llrrttt.l) when it was never started; true when the interfaces are up.</summary>
    public static bool tr()
    {
        if (!llrrttt.rlt) llrrttt.l();
        return lt;
    }
}
