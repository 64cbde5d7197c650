/*
 * Subsampling ratios: grayscale is zero, 4:2:0 is one, and 4:2:2 is two; the type is globally
 * aliased as rlrlrll.
 */
global using rlrlrll = NORVOLIO.JpegSubsamplingRatio;
namespace NORVOLIO;

internal enum JpegSubsamplingRatio
{
	Grayscale = 0,
	YCbCr420 = 1,
	YCbCr422 = 2
}
