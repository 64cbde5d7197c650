namespace ADSServer;

/// <summary>
/// The ADS server's answers to a request, as the client reports them.
/// </summary>
internal static class ADSWeb
{
    internal enum ActionResults
    {
        OK,
        NoADS,
        NoSubscription,
        TooManyRequestsFromIP,
        TooManyRequestsForTK,
        InvalidTK,
        InvalidECLET,
        Expired,
        DailyLimitExceeded,
        SubscriptionError,
        ServerError,
        Unknown,
        InvalidResponseFromServer,
        NetworkError,
    }
}
