/// <summary>
/// Source of a test point's focus reading (TestPointEntry.gok): l no sensor section detected,
/// r normal, t and ll special readings (see rrrltt.HasSpecialSource), lr reported value matches
/// or is absent, lt read from files.
/// </summary>
internal enum rrlrlr
{
    l,
    r,
    t,
    ll,
    lr,
    lt
}
