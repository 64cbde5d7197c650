/// <summary>
/// Exposes three nullable camera flags, each fetched through rlrtrl.rr.lrr using the property's own
/// name as the key.
/// </summary>
[rlrtrt("Cameras")]
internal static class CameraOptions
{ 
    public static bool? ExperimentalCameraSupport => rlrtrl.rr.lrr(nameof(ExperimentalCameraSupport));
    public static bool? ShowLiveViewOnCamera => rlrtrl.rr.lrr(nameof(ShowLiveViewOnCamera));
    public static bool? ForceNikonLegacyLV => rlrtrl.rr.lrr(nameof(ForceNikonLegacyLV));
}
