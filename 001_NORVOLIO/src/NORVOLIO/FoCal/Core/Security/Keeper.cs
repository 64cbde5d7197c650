using System;
using System.IO;
using System.Text.Json;

namespace NORVOLIO.FoCal.Core.Security
{
    /// <summary>
    /// Purchase state kept between runs (IAPHandler): each product's expiry date and the store's
    /// product information. It is kept as JSON in the app data folder and written on every change.
    /// </summary>
    internal static class Keeper
    {
        internal sealed class Stored
        {
            public DateTime FoxInfinityExpiry { get; set; }
            public DateTime SnapsPremiumExpiry { get; set; }
            public byte[] IAPInfo { get; set; }
        }

        private static readonly object sync = new object();
        private static Stored stored;

        private static string FilePath => Path.Combine(PlatformUtilities.Instance.AppDataDirectory, "iap.json");

        /// <summary>
        /// The FoxInfinity expiry, under the name the app that sells it keeps it by.
        /// </summary>
        public static readonly EPGDBData EPGDB = new EPGDBData();

        public static readonly SettingsData Settings = new SettingsData();

        internal static T Read<T>(Func<Stored, T> get)
        {
            lock (sync) return get(Load());
        }

        internal static void Write(Action<Stored> set)
        {
            lock (sync)
            {
                set(Load());
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonSerializer.Serialize(stored));
            }
        }

        private static Stored Load()
        {
            return stored ??= File.Exists(FilePath) ? JsonSerializer.Deserialize<Stored>(File.ReadAllText(FilePath)) : new Stored();
        }

        internal sealed class EPGDBData
        {
            public DateTime LastIngested
            {
                get => Read(s => s.FoxInfinityExpiry);
                set => Write(s => s.FoxInfinityExpiry = value);
            }
        }

        internal sealed class SettingsData
        {
            public DateTime SnapsPremium
            {
                get => Read(s => s.SnapsPremiumExpiry);
                set => Write(s => s.SnapsPremiumExpiry = value);
            }

            public UniversalData Universal { get; } = new UniversalData();
        }

        internal sealed class UniversalData
        {
            public byte[] IAPInfo
            {
                get => Read(s => s.IAPInfo);
                set => Write(s => s.IAPInfo = value);
            }
        }
    }

    /// <summary>
    /// The data behind the parental-controls screen of the apps that sell those products. FoCal
    /// has no such screen, so there is no instance: after a purchase the App controller refreshes
    /// the licence view itself.
    /// </summary>
    internal sealed class ParentsControlsData
    {
        public static ParentsControlsData Instance => null;

        public void RefreshUI()
        {
        }
    }
}
