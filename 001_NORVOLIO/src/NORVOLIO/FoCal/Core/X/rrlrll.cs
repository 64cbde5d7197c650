/*
 * Exposes four settings, two strings, a bool and an int, each read by key from rlrtrl.rr every
 * time its getter runs.
 */
namespace NORVOLIO.FoCal.Core.X;

[rlrtrt("FoCalDB")]
internal static class rrlrll
{
    public static string? l { get => rlrtrl.rr.tl("ADSFilePath"); }
    public static bool? r { get => rlrtrl.rr.lrr("ForceADSDownload"); }
    public static string? t { get => rlrtrl.rr.tl("LastCheckedVersion"); }
    public static int? ll { get => rlrtrl.rr.lll("ADSServerResult"); }
}
