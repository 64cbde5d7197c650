/// <summary>
/// Start-up options read from the config settings by property name; null means not set.
/// </summary>
[rlrtrt("Launch")]
internal static class LaunchOptions
{
    // Turns translation on for this run.
    public static bool? TranslationRequested => rlrtrl.rr.lrr(nameof(TranslationRequested));
    // When set, decides on its own whether translation is on.
    public static bool? TranslationOverride => rlrtrl.rr.lrr(nameof(TranslationOverride));
}
