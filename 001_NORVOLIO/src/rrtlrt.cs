/// <summary>
/// What changed between two run summaries; l is no change, each other member one changed figure
/// (primary and secondary region, scale, offset, width, level, spread).
/// </summary>
[System.Flags]
internal enum rrtlrt
{
    l = 0,
    r = 1,
    t = 2,
    ll = 4,
    lr = 8,
    lt = 16,
    rl = 32,
    rr = 64
}
