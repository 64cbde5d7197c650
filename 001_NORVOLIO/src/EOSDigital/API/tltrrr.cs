/// <summary>
/// Holds the code type l that lltlrrt.rl prints as four hex digits; no file names a value of it,
/// so it declares none.
/// </summary>
internal static class tltrrr
{
    internal enum l : uint
    {
    }
}
