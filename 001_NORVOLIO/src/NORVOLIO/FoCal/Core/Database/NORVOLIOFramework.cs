namespace NORVOLIO.FoCal.Core.Database;

/// <summary>
///     Access to the results database
/// </summary>
internal class NORVOLIOFramework
{
    /// <summary>
    /// Created lazily on first use; the creation is not synchronised.
    /// </summary>
    private static IFoCalDb? _foCalDB;

    /// <summary>
    ///     The local results database, created on first use
    /// </summary>
    public static IFoCalDb FoCalDB
    {
        get
        {
            if (_foCalDB == null)
            {
                _foCalDB = new LiteFoCalDb();
            }

            return _foCalDB;
        }
    }

    /// <summary>
    ///     The remote database when one is in use, otherwise the local one
    /// </summary>
    public static IFoCalDb ActiveDB => RemoteDatabase.Instance ?? FoCalDB;
}

/// <summary>
///     A results database on another machine. This version connects to none (no server, address or client for one
///     exists in it), so none is ever in use and the local database stays active.
/// </summary>
internal static class RemoteDatabase
{
    public static IFoCalDb? Instance => null;
}
