namespace NORVOLIO.FoCalDB
{
    /// <summary>
    /// Quality grade of measured data, worst to best.
    /// </summary>
    public enum DataQuality
    {
        NoData,
        Low,
        Acceptable,
        High,
        Excellent,
    }
}
