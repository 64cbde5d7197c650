using NORVOLIO.Text.Formatting;

// The seconds formatter under the name the test runner uses for its elapsed time (rrllllt).
internal static class rrllllt
{
    public static SecondsFormatter r => SecondsFormatter.Instance;
}
