/// <summary>
/// Kind of a dialog shown by the web UI (Dialog.Type), which decides its look.
/// </summary>
internal enum ltrt
{
    l,
    r,
    t,
    ll,
    lr,
    lt,
    rl
}
