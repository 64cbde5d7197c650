// Stand-in for the licence protection library that FeatureGate asks for its licence flags (flag
// checks, the stored override, the last check's result, the backend platform). The library is not
// here, and as a licence stand-in it always refuses: no flag is set, no override is stored, no
// check has run, and it is not the native backend.
public sealed class LicenceFlagStore
{
    public enum ResultCode { Success, None, Pending, Refused }

    public enum PlatformKind { Native, Managed }

    private static readonly LicenceFlagStore instance = new LicenceFlagStore();

    private LicenceFlagStore()
    {
    }

    public static LicenceFlagStore Instance() => instance;

    public static PlatformKind GetPlatform() => PlatformKind.Managed;

    public ResultCode CheckFlag(uint flag) => ResultCode.Refused;

    public ResultCode TryGetOverride(out bool state)
    {
        state = false;
        return ResultCode.Refused;
    }

    public ResultCode TryGetLastResult(out uint code)
    {
        code = 0;
        return ResultCode.None;
    }
}
