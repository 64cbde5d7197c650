using NORVOLIO.Debugging;

/// <summary>
/// Logs what a failed camera task threw; the caller then reports the failure itself.
/// </summary>
internal static class ltttttr
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    internal static void l(AggregateException l)
    {
        Log.Error("Aggregate Exception thrown:");
        foreach (Exception inner in l.Flatten().InnerExceptions)
        {
            Log.Error("   Inner Exception: " + inner.Message);
        }
    }
}
