/*
 * Holds a single identifier string constant for the result format.
 */
namespace NORVOLIO;

internal static class CmsTestResultFormat
{
	public const string Id = "26303";
}
