namespace NORVOLIO.Cameras.Helpers.PropTypes;

/// <summary>
/// The names NikonZ7PropDescSet gives whether a property can be written (Setting.Access); each is
/// the access the same property code has in the built camera tables.
/// </summary>
internal static class NikonPropFlags
{
    public const tltltl ReadWrite = tltltl.l;
    public const tltltl ReadOnly = tltltl.r;
    public const tltltl ReadWriteLimited = tltltl.t;
}
