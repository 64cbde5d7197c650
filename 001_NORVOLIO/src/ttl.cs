/// <summary>
/// The callers' name for the licence feature gate: each member reads FeatureGate, which asks the
/// licence flag store.
/// </summary>
internal static class ttl
{
    /// <summary>Whether the licence enables a feature.</summary>
    internal static bool r(rltrlr l) => FeatureGate.IsEnabled((FeatureGate.Key)l);

    /// <summary>A licence beyond the standard one: customer history, reports, expiry notices, no machine code.</summary>
    internal static bool lr => FeatureGate.IsUnlocked;

    /// <summary>A stored licence state is in force (sample data offered, no support info asked).</summary>
    internal static bool tl => FeatureGate.IsStateActive;

    /// <summary>The licence entitles the mobile app (its notice is shown).</summary>
    internal static bool g_ => FeatureGate.IsAvailable;

    internal static FeatureGate.Mode tr => FeatureGate.CurrentMode;

    internal static FeatureGate.Outcome tt => FeatureGate.LastOutcome;

    internal static FeatureGate.Severity lll => FeatureGate.CurrentLevel;
}
