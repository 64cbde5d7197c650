using NORVOLIO.Debugging;

/// <summary>
/// The camera definitions, made ready at start-up beside the lens database (llrr calls r, then
/// trlrtt.r). They come with the program as trllrl's catalogue of the CameraModels ids, so r builds
/// that catalogue once, before the first lookup needs it.
/// </summary>
internal static class ttllrr
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    internal static void r()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(trllrl).TypeHandle);
        Log.Info("Camera definitions ready");
    }
}
