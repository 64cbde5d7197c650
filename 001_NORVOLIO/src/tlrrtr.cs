/// <summary>
/// Sign of a value (see tlrtll.rl): l for zero or not a number, r for positive, t for negative.
/// </summary>
internal enum tlrrtr
{
    l,
    r,
    t
}
