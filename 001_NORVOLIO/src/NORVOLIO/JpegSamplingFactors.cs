/*
 * Holds horizontal and vertical factors, a component count and a subsampling ratio for JPEG.
 */
namespace NORVOLIO;

internal struct JpegSamplingFactors
{
	public ushort Horizontal;
	public ushort Vertical;
	public ushort Components;
	public rlrlrll Kind;
}
