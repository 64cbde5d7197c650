/// <summary>
/// How a dialog button or a notice is styled on the page (DialogButton.Type): r for a main answer
/// (Yes), ll for answers that back out (No, Cancel, Stop), lr for a plain acknowledgement (OK), t
/// for notices. The numbers follow the order of the names (0 is left unnamed).
/// </summary>
internal enum lttl
{
    r = 1,
    t = 2,
    ll = 3,
    lr = 4,
}
