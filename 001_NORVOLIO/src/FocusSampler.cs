/// <summary>
/// What a peak search (FocusPeakSearch) measures with: sets the adjustment, takes a shot and scores
/// it. Null stops the search.
/// </summary>
internal abstract class FocusSampler
{
    public abstract FocusSample? Measure(int position, SamplePhase phase);
}
