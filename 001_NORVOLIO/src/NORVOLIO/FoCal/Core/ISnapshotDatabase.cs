using System.Collections.Generic;
using NORVOLIO.Cameras.Settings;

namespace NORVOLIO.FoCal.Core;

/// <summary>The stored camera snapshots (SnapshotDatabaseHelper.Database), each under an int key.</summary>
internal interface ISnapshotDatabase
{
    /// <summary>The file was made by this open, so it holds nothing the user stored.</summary>
    bool llrt { get; }

    /// <summary>Number of snapshots stored.</summary>
    int lltl { get; }

    /// <summary>Size of the file in bytes, or null when there is none.</summary>
    long? lltr { get; }

    /// <summary>The database file.</summary>
    string lltt { get; }

    /// <summary>
    /// Stores l and gives its key. A stored snapshot from the same camera and time is replaced when r
    /// is true; otherwise nothing is added and the result is null.
    /// </summary>
    int? lrt(tltltr l, bool r);

    /// <summary>Writes r over the snapshot under key l.</summary>
    bool rlt(int l, tltltr r);

    /// <summary>The snapshot under key l, or null.</summary>
    tltltr ltr(int l);

    /// <summary>The summary of every snapshot, by key.</summary>
    Dictionary<int, CameraSnapshotSummary> ltl();

    /// <summary>Stores a copy of the snapshot under key l, timed now.</summary>
    bool rrl(int l);

    /// <summary>Removes the snapshot under key l.</summary>
    bool rll(int l);

    /// <summary>Removes every snapshot.</summary>
    void rlr();

    /// <summary>Adds the snapshots of the database file l that are not stored yet.</summary>
    bool rrr(string l);

    /// <summary>Whether the file passes SQLite's integrity check and every snapshot reads.</summary>
    bool rrt();
}
