namespace NORVOLIO.FoCal.Core;

/// <summary>
/// State of one environment check; screens sort by it (EnvCheckScreen.CompareTo).
/// </summary>
public enum EnvCheckEnum
{
    Unknown,
    Checking,
    NotSupported,
    OK,
    Warning,
    Veto
}

/// <summary>
/// Which check a screen belongs to; the page gets the number (EnvCheckItem.GetDisplayScreen).
/// </summary>
public enum EnvCheckTypeEnum
{
    Battery,
    CSC,
    FocLeng,
    LensSettings
}

/// <summary>
/// The EnvCheckEnum states under the names EnvCheck.ll gives them, placed as EnvCheckItem places
/// its own: lr the not-yet-checked state (Checking, with the not-checked text), l the fallback and
/// blocking state (Veto, with the unknown text), r a finding calibration can go on with (Warning),
/// lt a passed check (OK), ll a check the shot's data can't decide (NotSupported: TDCheck's pass
/// without a usable temperature or exposure).
/// </summary>
internal static class ltl
{
    public const EnvCheckEnum lr = EnvCheckEnum.Checking;
    public const EnvCheckEnum l = EnvCheckEnum.Veto;
    public const EnvCheckEnum r = EnvCheckEnum.Warning;
    public const EnvCheckEnum lt = EnvCheckEnum.OK;
    public const EnvCheckEnum ll = EnvCheckEnum.NotSupported;
}
