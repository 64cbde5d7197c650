/// <summary>
/// One dated calibration value of a lens, the unit drift analysis fits over.
/// </summary>
internal class TrendPoint
{
    public System.DateTime Timestamp { get; set; }
    public string LensModel { get; set; }
    public string LensSerial { get; set; }
    public double Value { get; set; }
}
