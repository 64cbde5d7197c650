/// <summary>
/// Image type of a shot or test: l unknown, r JPEG, t raw, ll dual pixel raw, lr mixed.
/// </summary>
internal enum rrlrrr
{
    l,
    r,
    t,
    ll,
    lr
}
