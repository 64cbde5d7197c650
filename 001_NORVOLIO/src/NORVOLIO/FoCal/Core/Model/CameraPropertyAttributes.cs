namespace NORVOLIO.FoCal.Core.Model;

/// <summary>
/// How a camera property may be used: Set when its value can be read, GetSet when it can also be
/// written.
/// </summary>
public enum CameraPropertyAttributes
{
    Set,
    GetSet,
}
