namespace NORVOLIO;

/// <summary>
/// Marks a keyed member binding (ltttttr) that sets a converted value on its owner.
/// </summary>
internal interface rllllll
{
}
