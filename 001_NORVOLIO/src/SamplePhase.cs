/// <summary>
/// The step of a peak search (FocusPeakSearch) a measurement is taken for: the range ends, a sweep
/// across the range, the two sides of the peak, or the peak itself.
/// </summary>
internal enum SamplePhase
{
    Endpoints,
    Sweep,
    Bracket,
    Peak
}
