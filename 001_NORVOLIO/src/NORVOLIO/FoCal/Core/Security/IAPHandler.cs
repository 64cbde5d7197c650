/*
 * Keeps a per-product cache of store names and prices, and writes purchase expiry dates into app
 * settings. GetIAPInfo returns a cached entry at once and starts one background refresh per
 * product per process, or awaits a fetch when nothing is cached. A fetched entry replaces the
 * cached one only when its name or price differs, and each change rewrites the whole cache as a
 * compressed binary blob in Keeper.Settings.Universal.IAPInfo. UpdateAsync and RestoreAsync get
 * purchase info from PlatformUtilities and hand it to UpdatePurchaseCache, which stores a changed
 * expiry date under a lock. Errors are logged and come back as null.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace NORVOLIO.FoCal.Core.Security
{
    public class IAPHandler
    {
        private static readonly Logger    Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Lazy uses its default thread-safe mode, so concurrent first calls still build only one
        /// instance.
        /// </summary>
        private static readonly Lazy<IAPHandler> _instance = new(() => new IAPHandler());
        public static IAPHandler Current => _instance.Value;

        /// <summary>
        /// Built on first access from saved settings; LoadIAPInfo returns an empty dictionary
        /// rather than null when loading fails.
        /// </summary>
        private static readonly Lazy<ConcurrentDictionary<InAppPurchases,IAPInfo>> _info= new(LoadIAPInfo);
        /// <summary>
        /// Per-instance lock, so the read-compare-write on expiry settings in UpdatePurchaseCache
        /// happens one call at a time.
        /// </summary>
        private readonly object _syncLock = new object();
        /// <summary>
        /// Entries are only ever added in this class, so a product's background refresh starts once
        /// per process.
        /// </summary>
        private static readonly ConcurrentDictionary<InAppPurchases,bool> _refreshingInfo = new();

        private const byte Version = 1;

        public async Task<PurchaseInfo> UpdateAsync(InAppPurchases iap)
        {
            PurchaseInfo res;
            try
            {
                Log.Info("Update");
                // If the fetch or the cache update throws, the catch below turns it into a null
                // result.
                res = await PlatformUtilities.Instance.RefreshPurchaseInfo(iap);
                UpdatePurchaseCache(res);
            }
            catch (Exception ex)
            {
                Log.Error("Exception in IAPHandler.LoadAsync: " + ex.Message);
                res = null;
            }

            return res;
        }

        public async Task<PurchaseInfo> RestoreAsync(InAppPurchases iap)
        {
            PurchaseInfo res;
            try
            {
                Log.Info("Restore");
                res = await PlatformUtilities.Instance.RestorePurchases(iap);
                UpdatePurchaseCache(res);
            }
            catch (Exception ex)
            {
                Log.Error("Exception in IAPHandler.RestoreAsync: " + ex.Message);
                res = null;
            }
            return res;
        }

        public async Task<IAPInfo> GetIAPInfo(InAppPurchases iap)
        {
            IAPInfo res;
            try
            {
                if (_info.Value.TryGetValue(iap, out var info))
                {
                    // TryAdd succeeds only for the first caller. The task is not awaited, so its
                    // result is dropped, but updateIAPInfo catches its own exceptions.
                    if (_refreshingInfo.TryAdd(iap, true))
                        Task.Run(() => updateIAPInfo(iap));

                    res = info;
                }
                else
                {
                    // Concurrent misses for the same product each await their own fetch. If a
                    // fetch yields null, nothing is cached and the next call comes back here.
                    _refreshingInfo.TryAdd(iap, true);
                    res = await updateIAPInfo(iap);
                }

            }
            catch (Exception ex)
            {
                Log.Error("Exception in IAPHandler.GetIAPInfo: " + ex.Message);
                res = null;
            }

            return res;
        }

        static async Task<IAPInfo> updateIAPInfo(InAppPurchases iap)
        {
            IAPInfo res;
            try
            {
                res = await PlatformUtilities.Instance.GetIAPInfo(iap);
                if (res != null)
                {
                    var dic = _info.Value;
                    if (dic.TryGetValue(iap, out var info))
                    {
                        // Only Name and Price are compared, so an identical fetch leaves the cache
                        // and settings untouched.
                        if (info.Name != res.Name || info.Price != res.Price)
                        {
                            dic[iap] = res;
                            SaveIAPInfo();
                        }
                    }
                    else
                    {
                        dic[iap] = res;
                        SaveIAPInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Exception in IAPHandler.UpdateIAPInfo: " + ex.Message);
                res = null;
            }

            return res;
        }

        static bool compareInfo(PurchaseInfo p, DateTime expiryDate)
        {
            // True for any difference, earlier or later. A stored 2025-03-01 and a fetched
            // 2025-02-01 still overwrite the setting.
            return p != null && p.ExpiryDate != expiryDate;
        }

        public async Task<IAPPurchaseResults> Purchase(InAppPurchases iap)
        {
            // Nothing is cached here, and exceptions reach the caller, unlike the other public
            // methods.
            IAPPurchaseResults res = await PlatformUtilities.Instance.Purchase(iap);
            return res;

        }

        void UpdatePurchaseCache(PurchaseInfo p)
        {
            Log.Info("UpdatePurchaseCache");
            if (p == null)
            {
                Log.Info("   p is null");
                return;
            }

            lock (_syncLock)
            {
                switch (p.IAP)
                {
                    case InAppPurchases.FoxInfinity:
                    {
                        // The FoxInfinity expiry is kept in Keeper.EPGDB.LastIngested.
                        var expiryDate = Keeper.EPGDB.LastIngested;
                        Log.Info($" expiryDate={expiryDate}");
                        if (compareInfo(p, expiryDate))
                        {
                            Keeper.EPGDB.LastIngested = p.ExpiryDate;
                            // The UI refreshes only when the date changed, and the call is skipped
                            // when no instance exists.
                            ParentsControlsData.Instance?.RefreshUI();
                            Log.Success($"Updated FOXInfinity to {Keeper.EPGDB.LastIngested}");
                        }
                        break;
                    }
                    case InAppPurchases.SnapsPremium_12M:
                    {
                        var expiryDate = Keeper.Settings.SnapsPremium;
                        Log.Info($"Current SnapsPremium: {expiryDate}");
                        if (compareInfo(p, expiryDate))
                        {
                            Keeper.Settings.SnapsPremium = p.ExpiryDate;

                            ParentsControlsData.Instance?.RefreshUI();
                            Log.Success($"Updated SnapsPremium to {Keeper.Settings.SnapsPremium}");
                        }
                        break;
                    }
                    default:
                        // Other products are logged and not stored.
                        Log.Error($"Unexpected IAP in UpdatePurchaseCache({p.IAP})");
                        break;
                }
            }
        }

        private static void SaveIAPInfo()
        {
            try
            {
                var dic = _info.Value;
                if (dic == null)
                    return;

                // Layout is an Int32 count, then per entry the enum, Name and Price as
                // length-prefixed strings. LoadIAPInfo reads the same order, so a change to one
                // needs the same change in the other.
                using var ms = new MemoryStream();
                using var bw = new BinaryWriter(ms);
                bw.Write(dic.Count);
                foreach (var kv in dic)
                {
                    bw.WriteEnum(kv.Key);
                    bw.Write(kv.Value.Name);
                    bw.Write(kv.Value.Price);
                }
                byte[] b = ms.ToArray();
                b = Compression.Compress(b, true);

                Keeper.Settings.Universal.IAPInfo = b;
                Log.Success("SaveIAPInfo");
            }
            catch (Exception ex)
            {
                Log.Error("Failed to save IAP info - " + ex.Message);
            }
        }

        private static ConcurrentDictionary<InAppPurchases, IAPInfo> LoadIAPInfo()
        {
            var dic= new ConcurrentDictionary<InAppPurchases, IAPInfo>();
            try
            {
                // Because the Lazy keeps the result, an empty dictionary returned here stays the
                // cache for the process, and the saved blob is not read again.
                if (Keeper.Settings?.Universal != null)
                {
                    var b = Keeper.Settings.Universal.IAPInfo;
                    if (b != null)
                    {
                        using var ms = new MemoryStream(Compression.Decompress(b));
                        using var br = new BinaryReader(ms);
                        int cnt = br.ReadInt32();
                        for (int i = 0; i < cnt; i++)
                        {
                            var iap = br.ReadEnum<InAppPurchases>();
                            var iap1 = new IAPInfo()
                            {

                                Name = br.ReadString(),
                                Price = br.ReadString(),
                            };
                            // If a key appears twice, TryAdd keeps the first occurrence.
                            dic.TryAdd(iap, iap1);
                        }

                        Log.Success($"Loaded IAPInfo, got {cnt} entries");
                    }
                }
                else
                    Log.Error("Failed to load IAP info - null Keeper.Settings.Universal");

            }
            catch (Exception ex)
            {
                // Entries read before the exception stay in the returned dictionary.
                Log.Error("Failed to load IAP info - " + ex.Message);
            }

            return dic;
        }
    }
}
