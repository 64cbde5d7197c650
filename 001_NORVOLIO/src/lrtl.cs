using System.Collections.Generic;
using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// The AF Check method the user chose (twin: AFCheckMethodChoice in UI3/Lens_review.cs, which keys
/// it on a lens model this version lacks; here it is kept per camera model): l reads it, r sets it,
/// ll resolves it for the view. This version's settings (trt) hold no key for it, so a choice lasts
/// while the program runs; 0 means automatic.
/// </summary>
internal static class lrtl
{
    private static readonly Dictionary<string, AFCheckMethods> chosen = new Dictionary<string, AFCheckMethods>();

    private static string Key(tltlrl camera) => camera?.llltl ?? string.Empty;

    public static AFCheckMethods l(tltlrl camera)
    {
        lock (chosen)
            return chosen.TryGetValue(Key(camera), out AFCheckMethods method) ? method : 0;
    }

    public static void r(tltlrl camera, AFCheckMethods method)
    {
        lock (chosen)
            chosen[Key(camera)] = method;
    }

    /// <summary>
    /// The choice as the view shows it: without a camera the Precise method, otherwise the chosen
    /// one, where automatic (0) gives Precise, the method that reads the camera's fine-tune range.
    /// </summary>
    public static llllt.lrrt ll(tltlrl camera)
    {
        AFCheckMethods setting = l(camera);
        llllt.lrrt resolution = new llllt.lrrt { setting = setting, resolved = AFCheckMethods.Precise, automaticGives = AFCheckMethods.Precise };
        if (camera == null)
            return resolution;
        resolution.hasChoice = true;
        resolution.resolved = (int)setting is 0 ? resolution.automaticGives : setting;
        return resolution;
    }
}
