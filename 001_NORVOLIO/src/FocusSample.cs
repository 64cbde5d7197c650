/// <summary>
/// One measurement of a peak search: the adjustment it was taken at and its focus score (0 or
/// less when the shot gave none).
/// </summary>
internal readonly struct FocusSample
{
    public FocusSample(int position, double score)
    {
        this.Position = position;
        this.Score = score;
    }

    public int Position { get; }

    public double Score { get; }
}
