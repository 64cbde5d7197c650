using System;

/// <summary>The results stores in use.</summary>
internal static class rrllt
{
    private static readonly Lazy<tlr> own = new Lazy<tlr>(() => new rrrlr());

    /// <summary>The user's own results database.</summary>
    public static tlr r => own.Value;

    /// <summary>The results the history shows: the sample while it is shown (rrlrl), else the user's own.</summary>
    public static tlr t => rrlrl.rt ?? r;
}
