/// <summary>
/// Focus test data: one score taken at one aperture during an aperture sweep.
/// </summary>
internal static class FocusTest
{
    internal class ApertureSample
    {
        public double Aperture { get; set; }
        public double Score { get; set; }
    }
}
