namespace NORVOLIO.FoCal.Core.Security
{
    /// <summary>
    /// The products sold through a platform's app store.
    /// </summary>
    public enum InAppPurchases
    {
        FoCalMobilePro_12M,
        SnapsPremium_12M,
        FoxInfinity
    }

    /// <summary>
    /// NotSupported is what a platform without an app store answers (PlatformUtilities.Purchase).
    /// </summary>
    public enum IAPPurchaseResults
    {
        Success,
        Failed,
        Cancelled,
        Pending,
        AlreadyOwned,
        NotSupported
    }
}
