/// <summary>
/// Options a property binding carries in its option set.
/// </summary>
internal enum rrlltlt
{
    r = 1,
    t = 2,
    ll = 3
}
