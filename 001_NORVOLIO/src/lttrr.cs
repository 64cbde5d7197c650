/// <summary>
/// The picture camera model l keeps under resource id r (a setting whose value names one shows it in the snapshot
/// PDF). No camera model's resource pictures are part of this program, so there is none and the PDF writes its
/// "no image" text.
/// </summary>
internal class lttrr(string model, int resource)
{
    /// <summary>The picture at width l: none (see above).</summary>
    public rlrlll l(int l) => null;
}
