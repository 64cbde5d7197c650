/*
 * Holds one identifier string constant for camera specifications.
 */
namespace NORVOLIO;

internal static class XimeaCameraSpecifications {
	public const string Id = "26324";
}
