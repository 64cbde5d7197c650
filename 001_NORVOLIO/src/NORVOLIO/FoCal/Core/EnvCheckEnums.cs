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
