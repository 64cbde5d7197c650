/// <summary>
/// The map of a focus-area setting's value (the snapshot's or the current one) over the frame, as the snapshot PDF
/// shows it. Where each focus-area value lies in the frame is recorded nowhere in this program, so there is no map
/// and the PDF writes its "no image" text.
/// </summary>
internal class rlllr(lrllr.UISetting setting, bool snapshotValue)
{
    /// <summary>The map at width l: none (see above).</summary>
    public rlrlll l(int l) => null;
}
