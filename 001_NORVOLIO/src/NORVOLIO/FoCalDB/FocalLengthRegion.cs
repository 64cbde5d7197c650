global using FocalLengthRegion = NORVOLIO.FoCalDB.FocalLengthRegion;
namespace NORVOLIO.FoCalDB
{
    /// <summary>
    /// Third of a zoom range a test was made in; Combined is a prime lens.
    /// </summary>
    public enum FocalLengthRegion
    {
        Unknown = 0,
        Combined,
        Wide,
        Mid,
        Tele,
    }
}
