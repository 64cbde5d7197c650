/*
 * Holds the same fields as JpegCompressionStrategy, plus a uint length and a ushort count.
 */
namespace NORVOLIO;

internal struct JpegCompressionType
{
	public rlrlrll Kind;
	public JpegSyncMarker Marker;
	public JpegSegmentType Segment;
	public uint Length;
	public ushort Count;
}
