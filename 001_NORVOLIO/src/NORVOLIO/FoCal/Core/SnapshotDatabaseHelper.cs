/*
 * Opens the snapshot database file in the app data directory on first access and caches it in a
 * static field for later calls. If the check global::ttl.r(rltrlr.rlr) is false, or creation
 * throws, null is returned and nothing is cached, so the next access tries again. The global alias
 * rlrtl makes the class reachable under that name project-wide.
 */
global using rlrtl = NORVOLIO.FoCal.Core.SnapshotDatabaseHelper;
using System;
using System.IO;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common;

namespace NORVOLIO.FoCal.Core;

// opens the snapshot database on first use, when the licence allows it
internal class SnapshotDatabaseHelper
{
    const string DatabaseFileName = "snapshots.dat";
    static ISnapshotDatabase database;
    static readonly Logger log = LogManager.GetCurrentClassLogger();

    public static ISnapshotDatabase Database
    {
        get
        {
            if (database == null)
            {
                // Returning here leaves database null, so the check runs again on every access
                // until it passes.
                if (!global::ttl.r(rltrlr.rlr))
                {
                    return null;
                }
                String path = Path.Combine(PlatformUtilities.Instance.AppDataDirectory, DatabaseFileName);
                try
                {
                    database = new SnapshotDatabase(path);
                }
                catch (Exception ex)
                {
                    // Only the message is logged and database stays null, so this access returns
                    // null.
                    log.Critical("Failed to create instance of SnapshotDB! ex=" + ex.Message);
                }
            }
            return database;
        }
    }

    /// <summary>
    /// Gives the same result as Database, including its lazy opening.
    /// </summary>
    public static ISnapshotDatabase ll => Database;
}
