internal class LicenceServiceAccess
{
    /// <summary>
    /// True only for a code exactly 8 characters long; any other length, or null, counts as no
    /// code.
    /// </summary>
    public static bool HasLicenceCode => trt.rl.ltrt is {Length: 8} code && !string.IsNullOrEmpty(code);

    private static rltrltr? Service
    {
        get
        {
            // Every wrapper below goes through this getter, so a missing or unready service logs
            // and turns each call into a no-op or a null result.
            if (llrrttt.lrt is not {} service)
            {
                log.Info(rrlrrlt.l(9636));
                return null;
            }
            if (!service.IsInitialised)
            {
                log.Info(rrlrrlt.l(8758));
                return null;
            }
            return service;
        }
    }

    public static string[]? GetItems() => Service?.GetEntries();

    public static string? GetRegionCode() => Service?.GetText();

    public static void SetRegionCode(string l) => Service?.SetText(l);

    /// <summary>
    /// Null when no service is reachable or no region code comes back. The match ignores case, so a
    /// stored "gb" still matches "GB".
    /// </summary>
    public static bool? IsRegionMatch() => GetRegionCode() is {} code && System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName is {} region ? code.ToUpper() == region.ToUpper() : null;

    public static string GetCurrentRegion() => System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName;

    public static int? GetValue() => Service?.GetValue();

    public static void SetValue(int l) => Service?.SetValue(l);

    public static void Activate() => Service?.SendCommand();

    public static void Deactivate() => Service?.SendSecondaryCommand();

    public static void Reset() => Service?.PostCommand();

    public static void Save() => Service?.PostTertiaryCommand();

    public static void Reload() => Service?.PostSecondaryCommand();

    public static int? GetStatus() => Service?.GetSecondaryValue();

    public static CheckResult CheckService()
    {
        var service = llrrttt.lrt;
        // A null service counts as Success, not Error.
        try
        {
            if (service != null)
                service.GetInfoVersion();
        }
        catch (rlrtrlr)
        {
            return CheckResult.Rejected;
        }
        catch
        {
            return CheckResult.Error;
        }
        return CheckResult.Success;
    }

    private static readonly NORVOLIO.Debugging.Logger log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(default);

    public enum CheckResult : int { Success, Error, Rejected }
}
