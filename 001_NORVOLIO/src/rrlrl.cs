using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;

using NORVOLIO.FoCal.Core;
using Logger = NORVOLIO.Debugging.Logger;
using LogManager = NORVOLIO.Debugging.LogManager;

// The offline sample: a package of previously recorded results, copied from the install folder or downloaded.
// It is offered only while no camera is connected, and it never replaces the user's own results.

/// <summary>Offers the sample package: getting it, opening it, and showing it instead of the user's own results.</summary>
internal static class rrlrl {
    public const bool ekc = true;

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    // ----------------------------------------------------------------- Instance state.

    private static volatile tlr sampleDatabase;   // Present while the sample is being shown instead of the real results.
    private static volatile bool busy;            // Getting or opening it is in flight.
    private static volatile bool failed;          // It could not be had: is not retried again this session.
    private static volatile bool cameraConnected; // A camera is connected: the sample is not offered then.

    // ----------------------------------------------------------------- Public API.

    /// <summary>The sample database, once it is being shown; <c>null</c> when the user's own results are being shown.</summary>
    public static tlr rt   => sampleDatabase;

    /// <summary>Whether the sample is currently being shown instead of the user's own results.</summary>
    public static bool tl => sampleDatabase != null;

    /// <summary>Whether the sample should currently be offered.</summary>
    public static bool tr => Offered && ! failed;

    private static bool Offered => ttl.tl && ! cameraConnected;

    /// <summary>Told when a camera connects or disconnects; a connected camera's live results always win.</summary>
    public static void l(bool l)
    {
        cameraConnected = l;

        if (l)
            rl("a camera was connected");

        PublishState();
    }

    /// <summary>Told when the sample is switched in or out.</summary>
    public static event Action Switched;

    // ----------------------------------------------------------------- Locations.

    // The version is in the folder's name: an update ships its own database and is worth fetching again.
    private static string SampleFolder => Path.Combine(PlatformUtilities.Instance.AppDataDirectory, "sample-data", "v6");

    private static string SampleDatabasePath => Path.Combine(SampleFolder, "focal.db");

    /// <summary>The image kept in the sample's dust folder for a result of the sample, where the sample holds one; otherwise null.</summary>
    public static string r(string l, int r, int t)
    {
        // Only while the sample is showing.
        if (! tl || string.IsNullOrEmpty(l))
            return null;

        string path = Path.Combine(SampleFolder, "dust", $"{Path.GetFileNameWithoutExtension(l)}_{r}_{t}.jpg");

        return File.Exists(path) ? path : null;
    }

    private static string DatedDatabasePath => Path.Combine(SampleFolder, "focal-dated.db");

    // ----------------------------------------------------------------- Its metadata.
    // A prepared copy, made once and kept; it is remade when the metadata version changes.

    /// <summary> Returns the prepared copy with current metadata, unless it could not be made, when the package's own comes up instead. </summary>
    internal static string t(string l, string r)
    {
        // The prepared copy's name carries the metadata version, with any characters not allowed
        // in a file name dropped, so a new version never matches an old copy.
        string prepared = Path.Combine(r, "focal-regen-" + string.Concat("26331.1F".Split(Path.GetInvalidFileNameChars())) + ".db");

        try
        {
            // A prepared copy is reused only when it still checks out; otherwise it is made again
            // from the package.
            if (File.Exists(prepared) && HasCurrentMetadata(prepared, out _))
                return prepared;

            // When this package's own database already has the current metadata there is nothing more to do.
            if (HasCurrentMetadata(l, out string packageVersion))
                return l;

            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();

            // Written next to its final place and only then moved over it, so it is found complete or not at all.
            string temporary = prepared + ".tmp";

            // Earlier copies are not left behind.
            foreach (string stale in Directory.GetFiles(r, "focal-regen-*"))
                File.Delete(stale);

            // The package's database is copied, not opened for writing, so it is never changed
            // here.
            File.Copy(l, temporary);

            // Pooling is disabled so that the file is not kept open once the connection closes.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + temporary + ";Pooling=False"))
            {
                connection.Open();

                using (SqliteCommand command = connection.CreateCommand())
                {
                    // Switching to DELETE first folds in any WAL journal the copy came with;
                    // MEMORY and synchronous OFF then make the rebuild faster, since a failed copy
                    // is only thrown away.
                    command.CommandText = "PRAGMA journal_mode=DELETE; PRAGMA journal_mode=MEMORY; PRAGMA synchronous=OFF";
                    command.ExecuteNonQuery();
                }

                NORVOLIO.FoCal.Core.Collector.Core.rrltr.rr(connection, null);
            }

            // The move happens only after the connection is closed, so the file is complete when
            // found under its final name.
            File.Move(temporary, prepared);

            Log.Info($"Sample data: Metadata rebuilt for FoCalDB 26331.1F (package's was {packageVersion ?? "unknown"}) in {stopwatch.ElapsedMilliseconds} ms");
            return prepared;
        }
        catch (Exception ex)
        {
            // Any failure, including one while checking, falls back to the package's own database,
            // which may carry older metadata.
            Log.Exception(ex, "Sample data: couldn't rebuild the Metadata; showing the package's as it is");
            return l;
        }
    }

    /// <summary> Whether the database's metadata is of the current version and checks out, and its stamped version. </summary>
    private static bool HasCurrentMetadata(string l, out string r)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + l + ";Mode=ReadOnly;Pooling=False"))
        {
            connection.Open();

            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "select MGV from Management";
                // The scalar is null when the table has no row or MGV is not text, and the version
                // check then fails.
                r = command.ExecuteScalar() as string;

                // Both the stamped version and the check must pass; a matching stamp over bad
                // metadata still counts as stale.
                return r == "26331.1F" && rrrlr.tr(connection);
            }
        }
    }

    // ----------------------------------------------------------------- Its dates.
    // The package's results are moved forward by the days between the package's end date and today,
    // in a copy of the database; the package's own database is never changed.
    private static string MoveDatesToToday(string l)
    {
        Match match;

        try
        {
            match = Regex.Match(File.ReadAllText(Path.Combine(SampleFolder, "sample-data.json")), "\"end\":\"(\\d{4}-\\d{2}-\\d{2})\"");

            // Only the first "end" date in the file is used; without one the dates are left as
            // they are.
            if (! match.Success || ! DateTime.TryParse(match.Groups[1].Value, out DateTime packageEnd))
                return l;

            DateTime now = DateTime.Now;
            TimeSpan shift = now.Date - packageEnd.Date;

            // Nothing is moved when the package ends today or later, so a package ending in the
            // future is never moved back. For example, an end of the 1st shown on the 11th moves
            // by 10 days.
            if (shift.TotalDays < 1)
                return l;

            // The WAL and shared-memory files of an earlier dated copy are removed too, or SQLite
            // could replay them into the new copy.
            foreach (string file in new[] { DatedDatabasePath, DatedDatabasePath + "-wal", DatedDatabasePath + "-shm" })
            {
                if (File.Exists(file))
                    File.Delete(file);
            }

            File.Copy(l, DatedDatabasePath);

            using (SqliteConnection connection = new SqliteConnection("Data Source=" + DatedDatabasePath))
            {
                connection.Open();

                using (SqliteTransaction transaction = connection.BeginTransaction())
                {
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        // Metadata times are stored as ticks, so they move by the same shift as
                        // the headers.
                        command.CommandText = "update Metadata set t = t + $ticks";
                        command.Parameters.AddWithValue("$ticks", shift.Ticks);
                        command.ExecuteNonQuery();
                    }

                    // All headers are read before any are rewritten, so the reader is not open
                    // over rows being updated.
                    List<(long l, byte[] r)> results = new List<(long, byte[])>();

                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "select UTID, H from Results";

                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                results.Add((reader.GetInt64(0), (byte[])reader["H"]));
                        }
                    }

                    // Each result's date is moved, and with it the id it is filed under.
                    List<(long l, long r)> renumbered = new List<(long, long)>();

                    foreach (var (id, header) in results)
                    {
                        rrrllr result = new rrrllr();
                        result.tll(header);

                        // Moving the date can change the id the result is filed under, collected
                        // below as rlr.
                        result.ggi += shift;

                        using (SqliteCommand command = connection.CreateCommand())
                        {
                            command.CommandText = "update Results set H = $h where UTID = $u";
                            command.Parameters.AddWithValue("$h", result.rtt());
                            command.Parameters.AddWithValue("$u", id);
                            command.ExecuteNonQuery();

                            // Pairs of old and new ids, applied to every table that refers to a
                            // result.
                            renumbered.Add((id, (long) result.rlr));
                        }
                    }

                    // The ids are first made negative, so that a new id never collides with an old one still in place.
                    foreach (string table in new[] { "Results", "Metadata", "ResultCustomer", "ResultSession" })
                    {
                        using (SqliteCommand command = connection.CreateCommand())
                        {
                            // Ids from the package are assumed positive; a result whose new id
                            // matches another result's old id would otherwise collide, or be
                            // renumbered twice.
                            command.CommandText = "update " + table + " set UTID = -UTID";
                            command.ExecuteNonQuery();
                        }

                        foreach (var (oldId, newId) in renumbered)
                        {
                            using (SqliteCommand command = connection.CreateCommand())
                            {
                                // Rows whose id is not in the list stay negative.
                                command.CommandText = "update " + table + " set UTID = $to where UTID = $from";
                                command.Parameters.AddWithValue("$to", newId);
                                command.Parameters.AddWithValue("$from", -oldId);
                                command.ExecuteNonQuery();
                            }
                        }
                    }

                    // All tables are renumbered in one transaction, so a failure leaves the copy
                    // as it was, and the whole copy is then ignored.
                    transaction.Commit();
                }
            }

            // Pooled connections keep the file open, and it is deleted on the next run.
            SqliteConnection.ClearAllPools();

            Log.Info($"Sample data: dates moved {shift.TotalDays:0} days to today (package ends {packageEnd:yyyy-MM-dd})");

            return DatedDatabasePath;
        }
        catch (Exception ex)
        {
            Log.Exception(ex, "Sample data: couldn't move the dates; showing them as they are");

            // The pools are cleared here too, so a dated copy left half made can still be deleted
            // next time.
            SqliteConnection.ClearAllPools();

            return l;
        }
    }

    // ----------------------------------------------------------------- Getting and abandoning it.

    /// <summary>Its state as something a result's view can react to.</summary>
    public static NORVOLIO.FoCal.Core.X.SampleDataState lrl => new NORVOLIO.FoCal.Core.X.SampleDataState { Available = tr || tl, Active = tl, Busy = busy, Failed = Offered && failed && ! tl && ! busy, NeedsDisconnect = ttl.tl && cameraConnected && ! failed && ! tl };

    /// <summary>Getting the package to begin with: a copy from the install folder, or else a download.</summary>
    public static void lt()
    {
        // Only one attempt at a time, and none while the sample is already showing.
        if (! Offered || tl || busy)
        {
            Log.Info($"Sample data: not starting (offered={Offered}, active={tl}, busy={busy})");
            return;
        }

        busy = true;
        PublishState();

        _ = Task.Run(async () =>
        {
            try
            {
                // An existing folder is reused; the versioned folder name is what brings a new
                // package.
                if (! File.Exists(SampleDatabasePath))
                    await FetchPackageAsync();

                rrrlr database = new rrrlr(MoveDatesToToday(t(SampleDatabasePath, SampleFolder)), true);

                rtt result = database.ttl();

                // A database that opens but holds no results counts as a failure, so an empty
                // sample is never shown.
                if (result != rtt.l || database.ltl == 0)
                    throw new Exception($"Sample database didn't open ({result}, {database.ltl} results)");

                // A camera may have connected, or the licence changed, while this was running.
                if (! Offered)
                {
                    Log.Info("Sample data: no longer offered after the download (camera connected or licence changed); not showing it");
                    SqliteConnection.ClearAllPools();
                    return;
                }

                rrlrtr.ll(Path.Combine(SampleFolder, "adcache"));

                string adsCache = Path.Combine(SampleFolder, "ads.cache");

                global::lrl.rrlrtt.llr(File.Exists(adsCache) ? File.ReadAllLines(adsCache) : Array.Empty<string>());

                // The database is published only after its extra caches are set up, so readers
                // never see it half ready.
                sampleDatabase = database;
                failed = false;

                Log.Info($"Sample data: showing {database.ltl} sample results from {SampleDatabasePath}");
                RaiseSwitched();
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "Sample data: couldn't get or open the sample; hiding it");

                // Not retried this session.
                failed = true;
            }
            finally
            {
                // Cleared whatever the outcome, so a failure still lets the view leave the busy
                // state.
                busy = false;
                PublishState();
            }
        });
    }

    /// <summary>Back to the user's own results.</summary>
    public static void rl(string l)
    {
        if (! tl)
            return;

        Log.Info($"Sample data: back to the user's own results ({l})");

        sampleDatabase = null;

        // Passing null clears what the sample set up, so the user's results show without it.
        rrlrtr.ll(null);
        global::lrl.rrlrtt.llr(null);

        RaiseSwitched();
        PublishState();
    }

    private static void RaiseSwitched()
    {
        rtlll.lll();

        // A failing handler is logged and does not stop the switch, which has already happened.
        try
        {
            Switched?.Invoke();
        }
        catch (Exception ex)
        {
            Log.Exception(ex, "Sample data: switch handler failed");
        }
    }

    private static void PublishState()
    {
        try
        {
            rrrr.lrrt.rlrr();
        }
        catch (Exception ex)
        {
            Log.Exception(ex, "Sample data: couldn't send the state");
        }
    }

    private static async Task FetchPackageAsync()
    {
        // From the install folder where there is one, otherwise from the download address.
        string source = rltlll.ltt;

        if (string.IsNullOrEmpty(source))
            source = NORVOLIO.FoCalURL.sampleData.URL;

        string parent = Path.GetDirectoryName(SampleFolder); Directory.CreateDirectory(parent);
        // A fresh name each time, so a copy left by an earlier run is never mistaken for this one.
        string package = Path.Combine(parent, $"download-{Guid.NewGuid():N}.zip");
        string extracted = SampleFolder + ".new";

        try
        {
            if (File.Exists(source))
            {
                Log.Info($"Sample data: copying {source}");

                // File.Copy throws if the target exists, which the unique name avoids.
                File.Copy(source, package);
            }
            else
            {
                Log.Info($"Sample data: downloading {source}");

                // ResponseHeadersRead streams the body to disk rather than buffering it all in
                // memory.
                using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromMinutes(5) })
                using (HttpResponseMessage response = await client.GetAsync(source, HttpCompletionOption.ResponseHeadersRead))
                {
                    response.EnsureSuccessStatusCode();

                    using (FileStream file = File.Create(package))
                        await response.Content.CopyToAsync(file);
                }
            }

            Log.Info($"Sample data: package is {new FileInfo(package).Length / 1024} KB");

            // Extracted alongside and only then swapped in, so that an older copy is not left in a mix of both.
            if (Directory.Exists(extracted))
                Directory.Delete(extracted, recursive: true);

            ZipFile.ExtractToDirectory(package, extracted);

            // A package without focal.db is rejected before the current folder is deleted.
            if (! File.Exists(Path.Combine(extracted, "focal.db")))
                throw new Exception("The sample package has no focal.db");

            // Between this delete and the move there is briefly no sample folder; a failure here
            // leaves none, and the next attempt downloads again.
            if (Directory.Exists(SampleFolder))
                Directory.Delete(SampleFolder, recursive: true);

            Directory.Move(extracted, SampleFolder);
        }
        finally
        {
            // Tidying failures are only logged, so they never hide an error from the fetch itself.
            try
            {
                if (File.Exists(package))
                    File.Delete(package);

                if (Directory.Exists(extracted))
                    Directory.Delete(extracted, recursive: true);
            }
            catch (Exception ex)
            {
                Log.Warning("Sample data: couldn't tidy the download: " + ex.Message);
            }
        }
    }
}

internal class rrlrr
{
    public string l;
    public string r;
    public long t;

    /// <summary>
    /// Consistent with Equals: only l and r count, t is ignored.
    /// </summary>
    public override int GetHashCode() => (l?.GetHashCode() ?? 0) + (r?.GetHashCode() ?? 0);

    public override bool Equals(object l) => l is rrlrr other && other.l == this.l && other.r == this.r;

    public override string ToString()
    {
        // Returns null when the item is unknown.
        var item = trllrl.rt(this.l);
        if (item == null) return null;

        var text = new System.Text.StringBuilder();
        text.Append(item.ltt);

        if (! string.IsNullOrEmpty(this.r))
            text.Append($" ({this.r})");

        return text.ToString();
    }
}
