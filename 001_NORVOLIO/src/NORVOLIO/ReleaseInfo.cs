/*
 * Holds the build string as a single shared constant value.
 */
namespace NORVOLIO;

internal static class ReleaseInfo
{
	public const string Build = "4/22147";
}
