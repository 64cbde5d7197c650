/*
 * Groups a subsampling ratio, a sync marker and a segment type in one struct.
 */
namespace NORVOLIO;
internal struct JpegCompressionStrategy
{
	public rlrlrll Kind;
	public JpegSyncMarker Marker;
	public JpegSegmentType Segment;
}
