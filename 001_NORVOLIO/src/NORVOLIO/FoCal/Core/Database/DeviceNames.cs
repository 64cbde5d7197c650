using System.Threading;
using NORVOLIO.FoCal.Common.Resources;

namespace NORVOLIO.FoCal.Core.Database;

/// <summary>
///     Looks up the names shown for devices
/// </summary>
internal static class DeviceNames
{
    /// <summary>
    /// Updated through Interlocked so lookups from several threads are counted correctly.
    /// </summary>
    private static long _lookupCount;

    /// <summary>
    ///     Number of lookups made so far
    /// </summary>
    public static long LookupCount => Interlocked.Read(ref _lookupCount);

    /// <summary>
    ///     Returns the stored name for the device, else the name of its target, else a placeholder
    /// </summary>
    public static string GetDeviceName(string serial, string model)
    {
        Interlocked.Increment(ref _lookupCount);

        var entry = NORVOLIOFramework.ActiveDB.GetDeviceName(serial, model);
        // A stored name that is blank or whitespace counts as missing and falls through to the
        // target name.
        if (entry != null && !string.IsNullOrWhiteSpace(entry.Name))
        {
            return entry.Name;
        }

        return TRL.FromSerial(serial)?.Name ?? Strings.NO_INFO;
    }

    /// <summary>
    ///     Returns the stored display name for <paramref name="key" />, or the key itself when there is none
    /// </summary>
    public static string GetDisplayName(string key)
    {
        // Null or empty keys are returned unchanged without a lookup or a count.
        if (string.IsNullOrEmpty(key))
        {
            return key;
        }

        Interlocked.Increment(ref _lookupCount);

        var entry = NORVOLIOFramework.ActiveDB.GetDisplayName(key);
        if (entry != null && !string.IsNullOrWhiteSpace(entry.Name))
        {
            return entry.Name;
        }

        return key;
    }
}
