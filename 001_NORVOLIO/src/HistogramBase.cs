/// <summary>
/// Base of the histograms a maker-note record can hand out (see HistogramData); callers reach
/// the data through the concrete class.
/// </summary>
internal abstract class HistogramBase
{
}
