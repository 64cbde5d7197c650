/*
 * Two shared string constants, fleet and kitStatus, for kit status sheets.
 */
namespace NORVOLIO;

internal static class KitStatusSheet
{
	public const string Fleet = "fleet";
	public const string KitStatus = "kitStatus";
}
