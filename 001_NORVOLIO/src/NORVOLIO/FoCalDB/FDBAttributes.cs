namespace NORVOLIO.FoCalDB
{
    /// <summary>
    /// Rating attached to a shown value; picks its colour.
    /// </summary>
    public enum FDBAttributes
    {
        None,
        Normal,
        Excellent,
        Good,
        Acceptable,
        Poor,
        Info,
        Warning,
        Danger,
        Error,
        Cancel,
    }
}
