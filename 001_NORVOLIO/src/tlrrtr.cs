global using AFCheckDirection = tlrrtr;

/// <summary>
/// Sign of a value (see tlrtll.rl): l for zero or not a number, r for positive, t for negative.
/// </summary>
internal enum tlrrtr
{
    l,
    r,
    t,
    // The AF Check direction under its readable names: a sharpest point above the setting means front focus
    Front = r,
    Behind = t
}
