/*
 * Recognises licence key text by its prefix, parses it and caches the most recent text and result
 * under a lock, and answers whether a key is standard and whether its updates period plus a 30-day
 * grace has passed. For text that is not a key, the update deadline comes from a caller-supplied
 * date, pulled earlier by a global cutoff when that is sooner. It also turns the last
 * dot-separated part of a version string into a UTC build date.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
internal sealed partial class LicenceKey
{
    internal const string KeyPrefix = "FC6.";
    private static readonly Dictionary<int, string> KeyTypeNames = new Dictionary<int, string>
    {
        [1] = rrlrrlt.l(3827)
    };
    /// <summary>
    /// While this is non-null, Parse skips its cache and parses again on each call.
    /// </summary>
    internal static Dictionary<int, string> KeyOverrides;
    public uint KeyId;
    public string Owner;
    public string Product;
    public uint KeyType;
    public List<string> Features;
    public uint MaxActivations;
    public DateTime Issued;
    public DateTime? Expires;
    public string Edition;
    public string Signature;
    public DateTime ValidFrom;
    public DateTime UpdatesUntil;
    private static readonly object CacheLock = new object();
    private static string cachedKeyText;
    private static LicenceKey cachedKey;
    internal static readonly TimeSpan GracePeriod = TimeSpan.FromDays(30);
    internal static DateTime? UpdateCutoff;

    internal static bool IsKeyFormat(string key)
    {
        return key != null && key.StartsWith(rrlrrlt.l(12158), StringComparison.Ordinal);
    }

    internal static bool IsStandardKey(string key)
    {
        LicenceKey parsed = LicenceKey.Parse(key);
        if (parsed == null)
        {
            return false;
        }
        // Zero marks a standard key; text that fails to parse is not standard.
        return parsed.KeyType == 0U;
    }

    internal static LicenceKey Parse(string key)
    {
        if (!LicenceKey.IsKeyFormat(key))
        {
            return null;
        }
        lock (CacheLock)
        {
            // A cache hit needs identical text and no overrides; a cached null result is returned
            // as well.
            if (!(key != cachedKeyText) && LicenceKey.KeyOverrides == null)
            {
                return LicenceKey.cachedKey;
            }
        }
        // The lock is not held here, so concurrent callers may each parse, and the last one to
        // finish fills the cache.
        LicenceKey parsed = LicenceKey.ll(key);
        lock (CacheLock)
        {
            LicenceKey.cachedKey = parsed;
            LicenceKey.cachedKeyText = key;
        }
        return parsed;
    }

    private static DateTime ParseDate(string text)
    {
        return DateTime.ParseExact(text, rrlrrlt.l(3671), CultureInfo.InvariantCulture, DateTimeStyles.None);
    }

    private static DateTime? ReadDate(JsonElement element)
    {
        if (element.ValueKind != JsonValueKind.String)
        {
            return null;
        }
        // A JSON null or any non-string value yields null; a string in the wrong format makes
        // ParseExact throw.
        return new DateTime?(LicenceKey.ParseDate(element.GetString()));
    }

    private static DateTime ParseUtcTimestamp(string text)
    {
        // Text without an offset is read as UTC, and the result is UTC.
        return DateTime.ParseExact(text, rrlrrlt.l(3595), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
    }

    internal static bool IsUpdatePeriodOver(string key, DateTime now, DateTime? updatesUntil)
    {
        if (!LicenceKey.IsKeyFormat(key))
        {
            // A null updatesUntil stays null, so there is no deadline.
            DateTime? deadline = updatesUntil + GracePeriod;
            // The cutoff wins when it is earlier: updatesUntil Jan 1 gives Jan 31, and a Jan 15
            // cutoff makes Jan 15 the deadline.
            if (LicenceKey.UpdateCutoff != null && (deadline == null || LicenceKey.UpdateCutoff.Value < deadline.Value))
            {
                deadline = LicenceKey.UpdateCutoff.Value;
            }
            // With no date and no cutoff, the period never ends.
            return deadline != null && now > deadline.Value;
        }
        LicenceKey parsed = LicenceKey.Parse(key);
        // A key-shaped text that fails to parse counts as expired.
        return parsed == null || now > parsed.UpdatesUntil + GracePeriod;
    }

    internal static bool IsCoveredWithoutKey(string key, DateTime now, DateTime? updatesUntil)
    {
        // Passing null as the key forces the non-key branch, so the caller's date and the cutoff
        // decide.
        return LicenceKey.Parse(key) == null && !LicenceKey.IsUpdatePeriodOver(null, now, updatesUntil);
    }

    internal static DateTime? ParseBuildDate(string version)
    {
        if (string.IsNullOrEmpty(version))
        {
            return null;
        }
        // Without a dot, LastIndexOf gives -1 and the whole string is used.
        string text = version.Substring(version.LastIndexOf('.') + 1).TrimEnd(new char[]
        {
            'W',
            'M',
            'L',
            'A',
            'I',
            'X'
        });
        int number;
        if (text.Length != 5 || !int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, 
        out number))
        {
            return null;
        }
        // Example: "1.2.24045" gives 24045, so day 45 of 2000+24, which is Feb 14 2024; day 366 in
        // a non-leap year rolls over to Jan 1.
        int dayOfYear = number % 1000;
        if (dayOfYear < 1 || dayOfYear > 366)
        {
            return null;
        }
        return new DateTime?(new DateTime(2000 + number / 1000, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddDays((double)(dayOfYear - 1)));
    }
}
