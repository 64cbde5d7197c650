/// <summary>
/// Holds l, the ids written into a NORVOLIO stream to say what it carries (see rlttrt). The numbers
/// follow the order of the names, norvolio standing first.
/// </summary>
internal static class rrllll
{
    public enum l : ushort
    {
        norvolio = 0,
        r = 1,
        ll = 3,
        lr = 4,
        rtr = 28,
    }
}
