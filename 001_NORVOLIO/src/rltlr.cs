/// <summary>
/// The names shown for cameras and lenses: the name their owner gave them (History manage), else the camera's
/// model name (or its id) and the lens's own name.
/// </summary>
internal static class rltlr
{
    private static long lookups;

    /// <summary>Number of lookups made so far (counted across threads).</summary>
    public static long lt => System.Threading.Interlocked.Read(ref lookups);

    /// <summary>Camera l (its id) with body r.</summary>
    public static string l(string l, string r)
    {
        System.Threading.Interlocked.Increment(ref lookups);
        string alias = rrllt.t.lttl(l, r)?.t;
        return !string.IsNullOrWhiteSpace(alias) ? alias : trllrl.rt(l)?.ltt ?? l;
    }

    /// <summary>Lens l.</summary>
    public static string r(string l)
    {
        System.Threading.Interlocked.Increment(ref lookups);
        string alias = l == null ? null : rrllt.t.lttr(l)?.r;
        return !string.IsNullOrWhiteSpace(alias) ? alias : l;
    }
}
