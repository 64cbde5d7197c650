/*
 * Holds one identifier string constant for JPEG segment markers.
 */
namespace NORVOLIO;

internal static class JpegSegmentMarkers
{
	public const string Id = "26305";
}
