/*
 * Holds one identifier string constant whose text matches CmsTestResultFormat.Id.
 */
namespace NORVOLIO;

internal static class PylonCameraSpecifications {
	public const string Id = "26303";
}
