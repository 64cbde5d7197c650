using NORVOLIO.Text.Formatting;

// The shared value formatters under the names most files use: rlttttt shutter speeds, rlttrtr ISO
// values (0 shows as Auto), rlttrtl whole numbers, rlttrlt data sizes, rrlllll one-decimal values.
internal static class rlttttt
{
    public static ShutterSpeedFormatter r => ShutterSpeedFormatter.Instance;
}

internal static class rlttrtr
{
    public static IsoFormatter r => IsoFormatter.WithAuto;
}

internal static class rlttrtl
{
    public static IntegerFormatter r => IntegerFormatter.Instance;
}

internal static class rlttrlt
{
    public static DataSizeFormatter r => DataSizeFormatter.Instance;
}

internal static class rrlllll
{
    public static OneDecimalFormatter r => OneDecimalFormatter.Instance;
}
