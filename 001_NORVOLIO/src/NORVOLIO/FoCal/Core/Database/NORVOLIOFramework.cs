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
