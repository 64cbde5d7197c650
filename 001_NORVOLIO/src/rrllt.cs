using System;

/// <summary>The results stores in use.</summary>
internal static class rrllt
{
    private static readonly Lazy<tlr> own = new Lazy<tlr>(() => new rrrlr());

    /// <summary>The user's own results database.</summary>
    public static tlr r => own.Value;
}
