/// <summary>
/// How the camera is connected: l when unknown, then the connection kinds the camera reports.
/// </summary>
internal enum rrlrrl
{
    l,
    r,
    t,
    ll
}
