/// <summary>
/// How far a connected camera is supported (CameraInfo.Support carries it as a number): r not a
/// known model, t known but not supported, ll supported.
/// </summary>
internal enum rlrt
{
    l,
    r,
    t,
    ll
}
