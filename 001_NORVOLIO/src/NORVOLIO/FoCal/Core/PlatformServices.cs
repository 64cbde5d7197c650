namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// The platform's app store, where it has one (PlatformUtilities.StoreUtils).
    /// </summary>
    public interface IStoreUtils
    {
        void OpenStoreListing();
        void OpenStoreReviewPage();
        void RequestReview();
    }

    /// <summary>
    /// Scans a QR code with the device's camera and returns what it holds.
    /// </summary>
    public interface IQRCodeScanner
    {
        string Scan();
    }
}
