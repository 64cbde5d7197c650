/// <summary>
/// Flags raised while a calibration check run is measured or evaluated; l is none.
/// </summary>
[System.Flags]
internal enum tllttr
{
    l = 0,
    r = 1 << 0,
    t = 1 << 1,
    ll = 1 << 2,
    lr = 1 << 3,
    lt = 1 << 4,
    rl = 1 << 5,
    rr = 1 << 6,
    rt = 1 << 7
}
