/// <summary>
/// Base of the readers that fill lens and camera details (iwh) from one maker's metadata.
/// </summary>
internal abstract class ltrlrtt
{
    protected trlllr iwh;

    protected ltrlrtt(trlllr info)
    {
        this.iwh = info;
    }

    /// <summary>
    /// An f-number worked out from a maker's log-scale code, to one decimal as the camera shows
    /// it: 5.657 gives 5.7.
    /// </summary>
    protected static double l(double fNumber) => Math.Round(fNumber, 1);
}
