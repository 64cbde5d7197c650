/*
 * Holds store-independent in-app purchase logic. IAPOperationGate lets one holder at a time run a
 * store operation. StoreErrorMap turns Play and StoreKit codes into a StoreErrorKind, and
 * IAPOutcomes.FromPurchase combines that kind with a purchase state to give a result.
 * SubscriptionEntitlement builds a PurchaseInfo expiry from Play purchases or receipt entries,
 * with DateTime.MinValue meaning nothing owned, and FromRefresh reads that expiry back as a
 * restore outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace NORVOLIO.FoCal.Core.Security
{
    public sealed class IAPOperationGate
    {
        /// <summary>
        /// Returns null on timeout; otherwise the slot stays held until the returned object is
        /// disposed, so callers check for null and dispose it.
        /// </summary>
        public async Task<IDisposable> TryEnterAsync(TimeSpan timeout)
        {
            if (!await gate.WaitAsync(timeout).ConfigureAwait(false)) return null;
            return new Releaser(gate);
        }

        private readonly SemaphoreSlim gate = new SemaphoreSlim(1, 1);

        private sealed class Releaser : IDisposable
        {
            private SemaphoreSlim semaphore;

            public Releaser(SemaphoreSlim semaphore)
            {
                this.semaphore = semaphore;
            }

            public void Dispose()
            {
                // The atomic swap makes a repeated or concurrent Dispose find null, so the
                // single-slot semaphore is never released twice.
                var current = Interlocked.Exchange(ref semaphore, null);
                if (current == null) return;
                current.Release();
            }
        }
    }

    public static class IAPOutcomes
    {
        /// <summary>
        /// Cancelled and AlreadyOwned win whatever the state is. With no error, Purchased or
        /// Restored gives Success and Pending or Deferred gives Pending. A missing or other state,
        /// like any other error kind, gives Failed.
        /// </summary>
        public static IAPPurchaseResults FromPurchase(StorePurchaseState? state, StoreErrorKind error)
        {
            switch (error)
            {
                case StoreErrorKind.Cancelled: return IAPPurchaseResults.Cancelled;
                case StoreErrorKind.AlreadyOwned: return IAPPurchaseResults.AlreadyOwned;
                case StoreErrorKind.None:
                    if (!state.HasValue) break;
                    switch (state.Value)
                    {
                        case StorePurchaseState.Purchased:
                        case StorePurchaseState.Restored: return IAPPurchaseResults.Success;
                        case StorePurchaseState.Pending:
                        case StorePurchaseState.Deferred: return IAPPurchaseResults.Pending;
                    }
                    break;
            }
            return IAPPurchaseResults.Failed;
        }

        public static RestoreOutcome FromRefresh(PurchaseInfo info, DateTime nowUtc)
        {
            // The expiry comparison is strict, so an expiry equal to nowUtc counts as Expired.
            if (info == null) return RestoreOutcome.Error;
            if (info.ExpiryDate == DateTime.MinValue) return RestoreOutcome.NothingFound;
            return info.ExpiryDate > nowUtc ? RestoreOutcome.Restored : RestoreOutcome.Expired;
        }
    }

    public static class StoreErrorMap
    {
        public static StoreErrorKind FromPlayResponseCode(int code)
        {
            switch (code)
            {
                case 0: return StoreErrorKind.None;
                case 1: return StoreErrorKind.Cancelled;
                case 7: return StoreErrorKind.AlreadyOwned;
                case -1:
                case -3:
                case 2:
                case 12: return StoreErrorKind.Transient;
                case -2:
                case 3:
                case 4: return StoreErrorKind.NotAvailable;
            }
            // Any code not listed falls through to Failed.
            return StoreErrorKind.Failed;
        }

        /// <summary>
        /// This mapping never yields None or AlreadyOwned; unlisted codes become Failed.
        /// </summary>
        public static StoreErrorKind FromSKErrorCode(long code)
        {
            switch (code)
            {
                case 2:
                case 15: return StoreErrorKind.Cancelled;
                case 4:
                case 5:
                case 19: return StoreErrorKind.NotAvailable;
                case 7: return StoreErrorKind.Transient;
            }
            return StoreErrorKind.Failed;
        }
    }

    public class PlayPricingPhase
    {
        public const int INFINITE_RECURRING = 1;
        public const int FINITE_RECURRING = 2;
        public const int NON_RECURRING = 3;
        public string FormattedPrice;
        public long PriceAmountMicros;
        public int RecurrenceMode;
    }

    public class PlayOffer
    {
        public string OfferId;
        public string BasePlanId;
        public string OfferToken;
        public IReadOnlyList<PlayPricingPhase> PricingPhases;
    }

    public static class PlayOfferSelector
    {
        /// <summary>
        /// Prefers the first offer with a null OfferId and otherwise takes the first offer.
        /// </summary>
        public static PlayOffer Choose(IReadOnlyList<PlayOffer> offers)
        {
            if (offers == null || offers.Count == 0) return null;
            return offers.FirstOrDefault(o => o.OfferId == null) ?? offers[0];
        }

        public static string RecurringPrice(PlayOffer offer)
        {
            var phases = offer?.PricingPhases;
            if (phases == null || phases.Count == 0) return null;
            // If no phase recurs indefinitely, the last phase is used; modes [NON_RECURRING,
            // FINITE_RECURRING] give the finite phase's price.
            return (phases.FirstOrDefault(p => p.RecurrenceMode == PlayPricingPhase.INFINITE_RECURRING) ?? phases[phases.Count - 1]).FormattedPrice;
        }
    }

    public class StorePurchase
    {
        public string ProductId;
        public StorePurchaseState State;
        public DateTime TransactionDateUtc;
        public bool IsAcknowledged;
        public string PurchaseToken;
    }

    public class ReceiptInApp
    {
        public string ProductId;
        public string TransactionId;
        public string OriginalTransactionId;
        public DateTime? PurchaseDateUtc;
        public DateTime? ExpiresDateUtc;
        public DateTime? CancellationDateUtc;
    }

    public static class SubscriptionEntitlement
    {
        public class PlayResult
        {
            public PurchaseInfo Info;
            /// <summary>
            /// Defaults to empty, so callers can iterate without a null check.
            /// </summary>
            public IReadOnlyList<string> TokensToAcknowledge = Array.Empty<string>();
        }

        public static PlayResult FromPlayPurchases(InAppPurchases iap, string sku, IReadOnlyList<StorePurchase> purchases, DateTime nowUtc, TimeSpan grace)
        {
            if (purchases == null) return new PlayResult();
            // Only Purchased entries for the sku count, so pending purchases grant nothing.
            var owned = purchases.Where(p => p.ProductId == sku && p.State == StorePurchaseState.Purchased).ToList();
            if (owned.Count == 0) return new PlayResult { Info = new PurchaseInfo { IAP = iap, ExpiryDate = DateTime.MinValue } };
            // No expiry comes from Play here, so access runs to nowUtc plus grace; a two-day grace
            // lasts two days past this check. Only unacknowledged purchases with a token are
            // returned for acknowledgement.
            return new PlayResult { Info = new PurchaseInfo { IAP = iap, ExpiryDate = nowUtc + grace }, TokensToAcknowledge = owned.Where(p => !p.IsAcknowledged && !string.IsNullOrEmpty(p.PurchaseToken)).Select(p => p.PurchaseToken).ToList() };
        }

        public static PurchaseInfo FromReceipt(InAppPurchases iap, string sku, IReadOnlyList<ReceiptInApp> entries, TimeSpan grace)
        {
            // A null result reaches FromRefresh as Error.
            if (entries == null) return null;
            // Cancelled entries and entries without an expiry are dropped, and the latest
            // remaining expiry plus grace is used; expiries at day 10 and day 40 with one day of
            // grace give day 41.
            var expiries = entries.Where(e => e.ProductId == sku && e.CancellationDateUtc == null && e.ExpiresDateUtc.HasValue).Select(e => e.ExpiresDateUtc.Value).ToList();
            if (expiries.Count == 0) return new PurchaseInfo { IAP = iap, ExpiryDate = DateTime.MinValue };
            return new PurchaseInfo { IAP = iap, ExpiryDate = expiries.Max() + grace };
        }
    }
}
