/*
 * Builds the comma-separated lines of the old flat results file, writes gzip backups of that file,
 * and removes its numbered backups. Each line holds the entry's date, the entry type 4, a number
 * taken from the entry's header, and the encoded data. The type-4 branch of rrlrt.t reads the date
 * and data fields back from such a line. The file's path is worked out lazily, once per process,
 * under the app data folder. t finishes the backup before any delete, so the original is removed
 * only after a copy has been written.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Int16 = System.Int16;
using Int64 = System.Int64;
using Guid = System.Guid;
using System.Linq;
using System.IO.Compression;
using System.Text;

using NORVOLIO;
using Logger = NORVOLIO.Debugging.Logger;
using LogManager = NORVOLIO.Debugging.LogManager;

/// <summary>Writing, backing up and removing the old flat results file.</summary>
internal class rrltl
{
    /// <summary>Whether the file exists.</summary>
    public static bool Exists => rrlrt.rl;

    /// <summary>Where it can be found.</summary>
    static System.Lazy<string> DatabasePath = new System.Lazy<string>(() =>
    {
        string path = Path.Combine(NORVOLIO.FoCal.Core.PlatformUtilities.Instance.AppDataDirectory, "norvolio_focal_db.dat");
        // This runs only on first use of the path, by which time the static Log field below has
        // been set, so the path is logged once.
        Log.Info("DB File: " + path);
        return path;
    });

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>Returns the file's line for an entry.</summary>
    public static string l(rrrrll.aox l)
    {
        // A null entry also ends up here through the null-conditional, so a missing entry or
        // header returns null rather than throwing.
        if (l?.l == null)
        {
            Log.Error("Error: DBO.H is null!");
            return null;
        }

        if (l?.r == null)
        {
            Log.Error("Error: DBO.TH is null!");
            return null;
        }

        try
        {
            StringBuilder entry = new StringBuilder();

            // The date is twelve digits with a two-digit year first. It is also given to
            // rllrlr.ll, and rrlrt.t passes this first field back when it decodes the data.
            string date = l.l.ggi.ToString("yyMMddHHmmss");

            entry.Append(date);
            entry.Append(",");
            entry.Append(((int)4).ToString());
            entry.Append(",");
            string data;
            int type = (UInt16)l.l.ll;

            entry.Append(type.ToString());
            entry.Append(",");

            data = rllrlr.ll(l.rtt(), date);

            entry.Append(data);

            return entry.ToString();
        }
        catch (Exception ex)
        {
            Log.Critical("Failed to create to FDB entry - Exception: " + ex.Message.ToString());
        }

        return null;
    }

    // Writes a compressed copy of the file, behind a small header.
    private static void WriteBackup(string l, string r)
    {
        using (FileStream target = File.Create(r))
        {
            using (GZipStream gzip = new GZipStream(target, CompressionMode.Compress))
            {
                using (BinaryWriter writer = new BinaryWriter(gzip))
                {
                    // BinaryWriter writes a fixed marker, the number 3 and a zero into the gzip
                    // stream, and the raw file bytes follow them in the same stream.
                    writer.Write(3686056713u);
                    writer.Write(3u);
                    writer.Write(0);
                    Log.Info("Writing DB");
                    using (FileStream source = File.OpenRead(l))
                        source.CopyTo(gzip);
                }
            }
        }
    }

    /// <summary>Archives the database (e.g. to save when moving from one version to another).</summary>
    /// <param name="l">Whether to delete afterwards.</param>
    public static void t(bool l)
    {
        string path = DatabasePath.Value;

        var folder = Path.GetDirectoryName(path);

        string backups = Path.Combine(folder, "db-backups");
        Directory.CreateDirectory(backups);

        // The name is exact to the second, so a second backup in the same second overwrites the
        // first, because File.Create truncates an existing file.
        string backup = Path.Combine(backups, $"{DateTime.Now:yyMMdd_HHmmss}_focal_db.backup.db3");
        WriteBackup(path, backup);

        if (l)
        {
            Log.Info("Removing original database at " + path);
            File.Delete(path);
        }
    }

    /// <summary>Removes the numbered backup files kept beside the database.</summary>
    public static void ll()
    {
        // Indexes 1 to 3. File.Delete does not throw for a missing file, so an absent backup is
        // only logged.
        for (int index = 1; index <= (3); index++)
        {
            string backup = $"{DatabasePath.Value}.{index}.bak";
            Log.Info("Removing backup: " + backup);
            File.Delete(backup);
        }
    }
}
