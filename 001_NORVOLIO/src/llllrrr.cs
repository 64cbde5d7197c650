/// <summary>
/// Picks the exposure-mode interpreter for a Nikon model. Every Nikon body reports its exposure
/// program with the PTP codes lllltlt reads, so the model does not change the choice.
/// </summary>
internal static class llllrrr
{
    public static llllrrt l(string model, trtrrr camera) => new lllltlt(camera);
}
