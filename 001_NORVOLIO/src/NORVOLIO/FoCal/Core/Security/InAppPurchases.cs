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

namespace NORVOLIO.FoCal.Core.Security
{
    /// <summary>
    /// State of a purchase as an app store reports it.
    /// </summary>
    public enum StorePurchaseState
    {
        Purchased,
        Pending,
        Deferred,
        Restored
    }

    /// <summary>
    /// Store error codes (Play response codes, StoreKit error codes) sorted by what they mean here
    /// (StoreErrorMap).
    /// </summary>
    public enum StoreErrorKind
    {
        None,
        Cancelled,
        AlreadyOwned,
        Transient,
        NotAvailable,
        Failed
    }

    /// <summary>
    /// What a restore found (IAPOutcomes.FromRefresh).
    /// </summary>
    public enum RestoreOutcome
    {
        Restored,
        Expired,
        NothingFound,
        Error
    }
}
