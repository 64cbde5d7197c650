/// <summary>
/// Text shown in place of a value that is missing.
/// </summary>
internal static class rlttltl
{
    public const string l = "-";
}
