/*
 * Stores test results in an SQLite database file whose path comes from rrrll.eky.Value. Each
 * result's three serialized parts live as blobs in Results, keyed by UTID. A Metadata table of
 * searchable columns is derived from those blobs by tr, and rr can drop and rebuild it from
 * Results at any time. rtr creates the schema, rtrr adds one result with its metadata, and trl
 * copies a TextDB into Results, rebuilds Metadata and then checkpoints. Each public method opens
 * and disposes its own connection, so the database file is the only state they share.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Resources;
using Microsoft.Data.Sqlite;

namespace NORVOLIO.FoCal.Core.Collector.Core
{
    class rrltr : rrltt
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        // Schema version stored in the Management table.
        private const int DatabaseVersion = 2;

        #region Database creation

        /// <summary>
        /// Opens a new connection to the database path, creating the file if it is missing, which
        /// is SQLite's default open mode; the caller owns the connection and must dispose it.
        /// </summary>
        private static SqliteConnection OpenConnection()
        {
            SqliteConnection connection = new SqliteConnection($"Data Source={rrrll.eky.Value}");
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Creates Management and inserts a single row holding the schema version, the creation
        /// time as UTC ticks and a marker string, which rr later overwrites with the same literal.
        /// </summary>
        private static void CreateManagementTable(SqliteConnection connection)
        {
            Log.Info("Creating Management Table");
            using (SqliteCommand command = connection.CreateCommand())
            {
                // Plain CREATE TABLE with no IF NOT EXISTS, so this step throws on a database that
                // already has Management; it is only reached from InitializeDatabase.
                command.CommandText = "CREATE TABLE Management (\r\nDBV INTEGER NOT NULL, \r\nCT INTEGER NOT NULL,\r\nMGV TEXT NOT NULL\r\n);";
                command.ExecuteNonQuery();
            }

            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = $"INSERT into Management (DBV,CT,MGV) values ({DatabaseVersion},{DateTime.UtcNow.Ticks},'26331.1F')";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// UTID is the primary key, so a second insert of the same UTID fails with a constraint
        /// error; AddTextDbEntry and rtrr depend on that error.
        /// </summary>
        private static void CreateResultsTable(SqliteConnection connection)
        {
            Log.Info("Creating Results Table");
            using (SqliteCommand command = connection.CreateCommand())
            {
                // H, TH and TDE hold the bytes produced by the header's and test header's rtt and
                // the raw test data; rr turns the first two back into objects with tll.
                command.CommandText = "CREATE TABLE Results (\r\n" +
                                  "UTID INTEGER UNIQUE NOT NULL PRIMARY KEY,\r\n" +
                                  "H BLOB NOT NULL,\r\n" +
                                  "TH BLOB NOT NULL,\r\n" +
                                  "TDE BLOB NOT NULL\r\n" +
                                  ");";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// dropExisting is true only when rr rebuilds the table; at first creation the table does
        /// not exist yet, so nothing is dropped.
        /// </summary>
        private static void CreateMetadataTable(SqliteConnection connection, bool dropExisting)
        {
            Log.Info("Creating Metadata Table");
            if (dropExisting)
            {
                using (SqliteCommand command = connection.CreateCommand())
                {
                    // Dropping the table also drops its indexes, which is why lr is run again
                    // after every CREATE below.
                    command.CommandText = "Drop table if exists Metadata";
                    command.ExecuteNonQuery();
                }
            }
            using (SqliteCommand command = connection.CreateCommand())
            {
                // The column names match the keys of the dictionary that tr builds, and
                // InsertMetadata turns those keys straight into the column list, so a column added
                // here also needs a key added there.
                command.CommandText =
                    "CREATE TABLE Metadata (\r\n" +
                    "t INTEGER NOT NULL,\r\n" +
                    "UTID UTID INTEGER UNIQUE NOT NULL PRIMARY KEY,\r\n" +
                    "UCID TEXT NOT NULL,\r\n" +
                    "BI TEXT NOT NULL,\r\n" +
                    "CF TEXT,\r\n" +
                    "L TEXT,\r\n" +
                    "ICM INTEGER,\r\n" +
                    "TT INTEGER NOT NULL,\r\n" +
                    "TR INTEGER,\r\n" +
                    "ULID INTEGER,\r\n" +
                    "CV TEXT,\r\n" +
                    "OSV TEXT,\r\n" +
                    "SM INTEGER,\r\n" +
                    "CT INTEGER,\r\n" +
                    "NTF INTEGER,\r\n" +
                    "XTF INTEGER,\r\n" +
                    "NLF INTEGER,\r\n" +
                    "XLF INTEGER,\r\n" +
                    "Summary TEXT,\r\n" +
                    "SA INTEGER,\r\n" +
                    "UID BLOB,\r\n" +
                    "AV TEXT\r\n" +
                    "                  );";
                command.ExecuteNonQuery();
                // Indexes are created after the table exists, because CREATE INDEX fails on a
                // missing table.
                lr(connection);
            }
        }

        // Indexes over the Metadata columns used for filtering and sorting.
        internal static void lr(SqliteConnection connection)
        {
            // IF NOT EXISTS makes this method safe to call on a database that already has these
            // indexes.
            Log.Info("Ensuring Metadata indexes exist");
            using (SqliteCommand command = connection.CreateCommand())
            {
                // Covers filters on test type and termination reason together, which are the TT
                // and TR values written by tr.
                command.CommandText = "CREATE INDEX IF NOT EXISTS idx_metadata_testtype_termreason\r\n" +
                                  "  ON Metadata (TT, TR);";
                command.ExecuteNonQuery();
            }
            using (SqliteCommand command = connection.CreateCommand())
            {
                // Column order matters: this index serves lookups by UCID alone, by UCID and BI,
                // or by all three.
                command.CommandText = "CREATE INDEX IF NOT EXISTS idx_metadata_ucid_bodyid_lens\r\n" +
                                  "  ON Metadata (UCID, BI, L);";
                command.ExecuteNonQuery();
            }
        }

        // User-maintained override and tagging tables.
        internal static void lt(SqliteConnection connection)
        {
            // Every table here uses IF NOT EXISTS, so the method can run on new and existing
            // databases alike without losing user data.
            Log.Info("Creating Override Tables (CameraOverride, LensOverride, ResultCustomer, ResultSession, OwnKit)");
            using (SqliteCommand command = connection.CreateCommand())
            {
                // One row per camera, keyed by the same UCID and BI pair that Metadata stores, so
                // overrides survive a Metadata rebuild.
                command.CommandText = "CREATE TABLE IF NOT EXISTS CameraOverride (\r\n" +
                                  "UCID TEXT NOT NULL,\r\n" +
                                  "BI TEXT NOT NULL,\r\n" +
                                  "Alias TEXT,\r\n" +
                                  "Notes TEXT,\r\n" +
                                  "R INTEGER NOT NULL DEFAULT 0,\r\n" +
                                  "RT INTEGER,\r\n" +
                                  "PRIMARY KEY (UCID, BI)\r\n" +
                                  ");";
                command.ExecuteNonQuery();
            }
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "CREATE TABLE IF NOT EXISTS LensOverride (\r\n" +
                                  "L TEXT NOT NULL PRIMARY KEY,\r\n" +
                                  "Alias TEXT,\r\n" +
                                  "Notes TEXT,\r\n" +
                                  "R INTEGER NOT NULL DEFAULT 0,\r\n" +
                                  "RT INTEGER\r\n" +
                                  ");";
                command.ExecuteNonQuery();
            }
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "CREATE TABLE IF NOT EXISTS ResultCustomer (\r\n" +
                                  "UTID INTEGER NOT NULL PRIMARY KEY,\r\n" +
                                  "Name TEXT NOT NULL\r\n" +
                                  ");";
                command.ExecuteNonQuery();
            }
            using (SqliteCommand command = connection.CreateCommand())
            {
                // This command text holds two statements, the table and its Session index;
                // Microsoft.Data.Sqlite runs both in one ExecuteNonQuery.
                command.CommandText = "CREATE TABLE IF NOT EXISTS ResultSession (\r\n" +
                                  "UTID INTEGER NOT NULL PRIMARY KEY,\r\n" +
                                  "Session TEXT NOT NULL,\r\n" +
                                  "Step INTEGER NOT NULL\r\n" +
                                  ");\r\n" +
                                  "CREATE INDEX IF NOT EXISTS IX_ResultSession_Session\r\n" +
                                  "  ON ResultSession (Session);";
                command.ExecuteNonQuery();
            }
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "CREATE TABLE IF NOT EXISTS OwnKit (\r\n" +
                                  "UCID TEXT NOT NULL,\r\n" +
                                  "BI TEXT NOT NULL,\r\n" +
                                  "PRIMARY KEY (UCID, BI)\r\n" +
                                  ");";
                command.ExecuteNonQuery();
            }
        }

        #endregion

        #region V1 (TextDB) migration

        /// <summary>
        /// Outcome of copying one TextDB entry; MergeTextDb tallies each value into MergeCounts.
        /// </summary>
        private enum AddResult
        {
            Added,
            Duplicate,
            Failed
        }

        /// <summary>
        /// Log summary of a merge; for example 5 added, 1 duplicate and no errors prints as
        /// {Added:5, Duplicates:1, Errors:0}.
        /// </summary>
        private class MergeCounts
        {
            public int Added;
            public int Duplicates;
            public int Errors;

            public override string ToString()
            {
                return $"{{Added:{Added}, Duplicates:{Duplicates}, Errors:{Errors}}}";
            }
        }

        /// <summary>
        /// Copies only the serialized blobs into Results. Metadata is not written here, so
        /// MergeTextDb must call rr afterwards.
        /// </summary>
        private static AddResult AddTextDbEntry(SqliteConnection connection, rrrrll entry)
        {
            // A null entry, a null ghz or a missing rlr all fail this pattern, and no command is
            // built for them.
            if (entry?.ghz?.rlr is not uint utid)
            {
                Log.Error("Ignoring invalid entry");
                return AddResult.Failed;
            }

            SqliteCommand insert = new SqliteCommand("insert into Results (UTID,H,TH,TDE) values (@utid,@header,@testHeader,@tde)", connection);
            try
            {
                // Serialization happens inside the try, so an exception from any rtt call counts
                // as Failed and is not thrown to the merge loop.
                byte[] header = entry.ghz.rtt();
                byte[] testHeader = entry.tr.ghb.rtt();
                byte[] testData = entry.tr.ltrt.rtt();
                insert.Parameters.Add("@utid", SqliteType.Integer).Value = utid;
                insert.Parameters.Add("@header", SqliteType.Blob).Value = header;
                insert.Parameters.Add("@testHeader", SqliteType.Blob).Value = testHeader;
                insert.Parameters.Add("@tde", SqliteType.Blob).Value = testData;
                insert.ExecuteNonQuery();
                return AddResult.Added;
            }
            catch (SqliteException sqlException)
            {
                // 19 is SQLITE_CONSTRAINT. Here it arises from the UTID primary key, so the entry
                // is counted as a duplicate instead of an error.
                if (sqlException.SqliteErrorCode == 19)
                {
                    Log.Warning($"Not adding entry {utid} as it already exists");
                    return AddResult.Duplicate;
                }

                Log.Exception(sqlException, "Failed to add result to SQL DB from TextDB");
                return AddResult.Failed;
            }
            catch (Exception e)
            {
                Log.Exception(e, "Failed to add result to SQL DB from TextDB");
                return AddResult.Failed;
            }
        }

        // Regenerate the Metadata table from all stored results. Stored analysis
        // values are read before the table is dropped and carried across.
        internal static void rr(SqliteConnection connection, Action<string, int, int> progress)
        {
            // Deletes all Metadata rows and rebuilds them from Results. Rows whose blobs fail to
            // decode, or whose metadata cannot be built, get no Metadata row and are only logged.
            rtlll.lll();

            // Must run before CreateMetadataTable drops the table, since the AV column goes with
            // it.
            Dictionary<uint, string> analysisValues = ReadStoredAnalysisValues(connection);

            CreateMetadataTable(connection, true);
            List<rrrrll.aox> results = new List<rrrrll.aox>();
            // Every result is decoded into memory first, so the reader is closed before any insert
            // runs on the same connection.
            using (SqliteCommand select = new SqliteCommand("select * from Results", connection))
            using (SqliteDataReader reader = select.ExecuteReader())
            {
                while (reader.Read())
                {
                    try
                    {
                        byte[] header = reader["H"] as byte[];
                        byte[] testHeader = reader["TH"] as byte[];
                        byte[] testData = reader["TDE"] as byte[];
                        rrrrll.aox result = new rrrrll.aox();
                        result.l = new rrrllr();
                        result.r = new tllrrr();
                        // tll rebuilds the header objects from the stored bytes; an exception here
                        // skips only this row.
                        result.l.tll(header);
                        result.r.tll(testHeader);
                        result.t = testData;
                        results.Add(result);
                    }
                    catch (Exception readException)
                    {
                        Log.Warning($"Skipping unreadable result {reader["UTID"]} while regenerating metadata: {readException.Message}");
                    }
                }
            }

            // done is post-incremented, so for 3 results progress reports 0, 1 and 2 of 3, and it
            // is reported even when a row's metadata is skipped.
            int done = 0;
            int total = results.Count;
            foreach (rrrrll.aox result in results)
            {
                try
                {
                    // The AV values read earlier are passed on, so tr can keep a stored analysis
                    // value in place of computing a new one.
                    InsertMetadata(result, connection, analysisValues);
                }
                catch (Exception e)
                {
                    Log.Warning($"Skipping metadata for result {result.l?.rlr} after an error: {e.Message}");
                }

                progress?.Invoke(UIMsgStrings.rlrrr, done++, total);
            }

            using (SqliteCommand update = connection.CreateCommand())
            {
                // Marks the database with the same string that CreateManagementTable writes, after
                // a rebuild.
                update.CommandText = "update Management set MGV='26331.1F'";
                update.ExecuteNonQuery();
            }
        }

        // Returns the stored analysis values keyed by UTID, or an empty dictionary
        // when the Metadata table has no analysis column.
        private static Dictionary<uint, string> ReadStoredAnalysisValues(SqliteConnection connection)
        {
            Dictionary<uint, string> values = new Dictionary<uint, string>();
            // With no AV column the SELECT below would fail, so an empty dictionary is returned,
            // and tr then computes every analysis value afresh.
            if (!rrrlr.tt(connection, "AV"))
            {
                return values;
            }

            using (SqliteCommand select = new SqliteCommand("select UTID,AV from Metadata where AV is not null", connection))
            using (SqliteDataReader reader = select.ExecuteReader())
            {
                while (reader.Read())
                {
                    // UTID is read as a 64-bit integer and cast to uint to match the keys tr looks
                    // up.
                    values[(uint)reader.GetInt64(0)] = reader.GetString(1);
                }
            }

            Log.Info($"Carrying over stored analysis values for {values.Count} result(s)");
            return values;
        }

        /// <summary>
        /// Returns false only when tr cannot build the row; an exception from the insert itself
        /// propagates to the caller.
        /// </summary>
        private static bool InsertMetadata(rrrrll.aox result, SqliteConnection connection, IReadOnlyDictionary<uint, string> previousAnalysisValues = null)
        {
            Dictionary<string, object> metadata = tr(result, out string error, previousAnalysisValues);
            if (metadata == null)
            {
                Log.Error($"Can't create metadata: {error}");
                return false;
            }

            // Columns and parameter names are both taken from the same dictionary in its
            // enumeration order, so each column pairs with its own parameter.
            string columns = string.Join(",", metadata.Keys);
            string parameters = string.Join(",", metadata.Keys.Select(key => $"@{key}"));
            using (SqliteCommand insert = new SqliteCommand($"insert into Metadata ({columns}) values ({parameters})", connection))
            {
                foreach ((string name, object value) in metadata.Select(p => (p.Key, p.Value)))
                {
                    // AddWithValue infers each SQLite type from the boxed value; absent values
                    // arrive as DBNull and are stored as NULL.
                    insert.Parameters.AddWithValue($"@{name}", value);
                }

                insert.ExecuteNonQuery();
                return true;
            }
        }

        /// <summary>
        /// Builds one Metadata row as column name to value, or returns null and sets error. Only a
        /// null result, an undecodable result or a missing camera ID give null; other missing parts
        /// become NULL columns.
        /// </summary>
        internal static Dictionary<string, object> tr(rrrrll.aox result, out string error, IReadOnlyDictionary<uint, string> previousAnalysisValues = null)
        {
            error = null;
            if (result == null)
            {
                error = "no result";
                return null;
            }

            rrrrll entry;
            try
            {
                // Decodes the three stored parts into an entry; decoding errors become an error
                // message, not an exception.
                entry = new rrrrll(result, null);
            }
            catch (Exception e)
            {
                Log.Exception(e, "Failed to create FoCalDBEntry from DBO");
                error = $"result can't be decoded ({e.GetType().Name}: {e.Message})";
                return null;
            }

            uint utid = entry.ghz.rlr;
            string ucid = entry.ghz.ltl?.rr;
            string bodyId = entry.ghz.lrr;
            // UCID and BI are NOT NULL columns, so a row without them could not be inserted at
            // all.
            if (ucid == null || bodyId == null)
            {
                error = $"entry {utid} has no camera ID (ucid={ucid ?? "null"}, bodyID={bodyId ?? "null"})";
                return null;
            }

            double? minTf = null;
            double? maxTf = null;
            double? minLf = null;
            double? maxLf = null;
            // Without tr, all four bounds stay null and NTF, XTF, NLF and XLF are stored as NULL.
            entry.tr?.rrt(out minTf, out maxTf, out minLf, out maxLf);

            byte[] uidBlob = null;
            if (entry.tr?.lttl != null)
            {
                // The rlrr of every item is packed into one blob by rrrlt.l. An empty list leaves
                // UID as NULL instead of an empty blob.
                int[] ids = entry.tr.lttl.Select(item => item.rlrr).ToArray();
                if (ids.Any())
                {
                    uidBlob = rrrlt.l(ids);
                }
            }

            string analysisValue = null;
            // A stored value is kept only when rtrtl.rl accepts it for this entry's ll; otherwise,
            // or with no stored value, it is recomputed.
            if (previousAnalysisValues != null && previousAnalysisValues.TryGetValue(utid, out string storedValue) && rtrtl.rl(storedValue, entry.ghz.ll))
            {
                analysisValue = storedValue;
            }
            else
            {
                analysisValue = rtrtl.ll(entry);
            }

            rrrltr<string> summary = null;
            try
            {
                // The summary is optional. If lt throws, the row is still built, with Summary and
                // SA as NULL.
                summary = entry.lt();
            }
            catch (Exception e)
            {
                Log.Warning($"No summary for result {utid}: {e.Message}");
            }


            // Nullable numbers pass through ltl and strings through ltr, so a missing value
            // becomes DBNull instead of a null reference the parameter could not bind.
            return new Dictionary<string, object>()
            {
                ["t"] = entry.ghz.ggi.Ticks,
                ["UTID"] = (long)utid,
                ["UCID"] = ucid,
                ["BI"] = bodyId,
                ["CF"] = ltr(entry.ghz.ltr),
                ["L"] = ltr(entry.ghz.ltt),
                ["ICM"] = ltl((byte?)entry.tr?.llrr()),
                ["TT"] = (long)(ushort)entry.ghz.ll,
                ["TR"] = ltl((ushort?)entry.tr?.llr?.lrr),
                ["ULID"] = ltl(entry.ghz.rll),
                ["CV"] = ltr(entry.ghz?.lt),
                ["OSV"] = ltr(entry.ghz?.tt),
                ["SM"] = ltl((byte?)entry.tr?.ghb?.lr),
                ["CT"] = ltl((int?)entry.tr?.ghb?.lt),
                ["NTF"] = ltl((int?)(minTf * 10)),
                ["XTF"] = ltl((int?)(maxTf * 10)),
                ["NLF"] = ltl((int?)(minLf * 10)),
                ["XLF"] = ltl((int?)(maxLf * 10)),
                ["Summary"] = ltr(summary?.ggz),
                ["SA"] = ltl((int?)summary?.r),
                ["UID"] = uidBlob ?? (object)DBNull.Value,
                ["AV"] = ltr(analysisValue)
            };
        }

        /// <summary>
        /// Each Add*Parameter helper binds the value with an explicit SQLite type, or DBNull when
        /// the value is null.
        /// </summary>
        private static void AddIntParameter(SqliteParameterCollection parameters, string name, int? value)
        {
            parameters.Add("@" + name, SqliteType.Integer).Value = value is { } present ? present : DBNull.Value;
        }

        private static void AddUIntParameter(SqliteParameterCollection parameters, string name, uint? value)
        {
            parameters.Add("@" + name, SqliteType.Integer).Value = value is { } present ? present : DBNull.Value;
        }

        private static void AddDoubleParameter(SqliteParameterCollection parameters, string name, double? value)
        {
            parameters.Add("@" + name, SqliteType.Real).Value = value is { } present ? present : DBNull.Value;
        }

        private static void AddTextParameter(SqliteParameterCollection parameters, string name, string value)
        {
            parameters.Add("@" + name, SqliteType.Text).Value = value is { } present ? present : DBNull.Value;
        }

        private static void AddBlobParameter(SqliteParameterCollection parameters, string name, byte[] value)
        {
            parameters.Add("@" + name, SqliteType.Blob).Value = value is { } present ? present : DBNull.Value;
        }

        // Nullable metadata values are stored as DBNull when absent.
        internal static object ltl(long? value) => value is { } present ? present : DBNull.Value;
        /// <summary>
        /// Returns the string itself or DBNull, so an absent string is stored as NULL.
        /// </summary>
        internal static object ltr(string value) => value ?? (object)DBNull.Value;

        /// <summary>
        /// Copies every readable TextDB line into Results, rebuilds all Metadata, then checkpoints.
        /// Returns false only when the TextDB cannot be opened; a missing SQL or V1 database
        /// throws.
        /// </summary>
        private bool MergeTextDb(Action<string, int, int> progress)
        {
            // The SQL database must already exist; trl creates it first when needed.
            if (!File.Exists(rrrll.eky.Value))
            {
                throw new FileNotFoundException("Database does not exist!");
            }

            Log.Info("Merging TextDB entries into DB");
            using (rrlrt textDb = new rrlrt())
            {
                if (!rrlrt.rl)
                {
                    throw new FileNotFoundException("V1 DB does not exist!");
                }

                // The file length is the progress total, and each read position is the current
                // value; both are narrowed to int for the callback.
                long totalLength = textDb.FileLength;
                using (SqliteConnection connection = OpenConnection())
                {
                    rtt openResult = textDb.lr();
                    if (openResult != rtt.l)
                    {
                        Log.Error($"Failed to open TextDB, result is {(int)openResult}");
                        return false;
                    }

                    MergeCounts counts = new MergeCounts();
                    while (true)
                    {
                        // lt yields one line per call. acz.t ends the loop, acz.r counts as an
                        // error and acz.l carries an entry to add.
                        rrlrt.acz lineResult = textDb.lt(out var entry, out var position);
                        if (lineResult == rrlrt.acz.t)
                        {
                            Log.Success("Reached end of TextDB file");
                            break;
                        }

                        if (lineResult == rrlrt.acz.r)
                        {
                            Log.Warning("Found invalid line - ignoring");
                            counts.Errors++;
                            continue;
                        }

                        if (lineResult == rrlrt.acz.l)
                        {
                            switch (AddTextDbEntry(connection, entry))
                            {
                                case AddResult.Added:
                                    counts.Added++;
                                    break;
                                case AddResult.Duplicate:
                                    counts.Duplicates++;
                                    break;
                                case AddResult.Failed:
                                    counts.Errors++;
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }

                        progress?.Invoke(UIMsgStrings.tllrt, (int)position, (int)totalLength);
                    }

                    Log.Info($"DBE Add Result: {counts}");
                    // Needed because AddTextDbEntry writes only Results; this builds Metadata for
                    // the merged and the existing results alike.
                    rr(connection, progress);
                    // The connection is closed before rtrt, which opens a connection of its own to
                    // checkpoint.
                    connection.Close();
                    this.rtrt();
                    return true;
                }
            }
        }

        #endregion

        #region Interface implementation

        /// <summary>
        /// Expects a database without these tables, since Management and Results use plain CREATE
        /// TABLE. WAL mode is set before any table is created.
        /// </summary>
        private static void InitializeDatabase(SqliteConnection connection)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "PRAGMA journal_mode=WAL";
                command.ExecuteNonQuery();

                CreateManagementTable(connection);
                CreateResultsTable(connection);
                CreateMetadataTable(connection, false);
                lt(connection);
            }
        }

        /// <summary>
        /// Reports the schema version that CreateManagementTable writes into Management.
        /// </summary>
        public int lrll => DatabaseVersion;

        /// <summary>
        /// Returns true or throws; it never returns false.
        /// </summary>
        public bool rtr()
        {
            using (SqliteConnection connection = OpenConnection())
            {
                InitializeDatabase(connection);
                return true;
            }
        }

        // Reclaims the space freed when entries or metadata are deleted.
        public bool tlr()
        {
            try
            {
                using (SqliteConnection connection = OpenConnection())
                using (SqliteCommand command = connection.CreateCommand())
                {
                    // VACUUM rewrites the whole database; a large database can
                    // exceed the default command timeout.
                    command.CommandText = "VACUUM;";
                    // Zero removes the command timeout entirely.
                    command.CommandTimeout = 0;
                    command.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, "VACUUM failed");
                return false;
            }
        }

        /// <summary>
        /// Imports the TextDB, creating the SQL database first on a new install, then calls rrltl.t
        /// and rrltl.ll once the merge has succeeded.
        /// </summary>
        public bool trl(Action<string, int, int> progress)
        {
            if (!File.Exists(rrrll.eky.Value))
            {
                Log.Info("SQL Database does not exist - creating now");
                rtr();
            }

            // When the TextDB fails to open, this method returns false without the follow-up
            // steps. A missing TextDB still throws.
            if (!MergeTextDb(progress))
            {
                return false;
            }

            rrltl.t(true);
            rrltl.ll();
            return true;
        }

        // Regenerates the Metadata table.
        public bool trr(Action<string, int, int> progress)
        {
            using (SqliteConnection connection = OpenConnection())
            {
                rr(connection, progress);
                return true;
            }
        }

        /// <summary>
        /// Stores one new result: its blobs go into Results and then its row into Metadata, on one
        /// connection.
        /// </summary>
        public bool rtrr(rrrrll.aox result)
        {
            // Without a UTID there is no primary key, so nothing is written.
            if (result?.l?.rlr is not uint utid)
            {
                Log.Error("Cannot add entry to DB - no UTID available");
                return false;
            }

            // The first result of a new install: the database is made first, as trl does.
            if (!File.Exists(rrrll.eky.Value))
                rtr();

            byte[] header = result.l.rtt();
            byte[] testHeader = result.r.rtt();
            byte[] testData = result.t;
            using (SqliteConnection connection = OpenConnection())
            {
                SqliteCommand insert = new SqliteCommand("insert into Results (UTID,H,TH,TDE) values (@utid,@header,@testHeader,@tde)", connection);
                insert.Parameters.Add("@utid", SqliteType.Integer).Value = utid;
                insert.Parameters.Add("@header", SqliteType.Blob).Value = header;
                insert.Parameters.Add("@testHeader", SqliteType.Blob).Value = testHeader;
                insert.Parameters.Add("@tde", SqliteType.Blob).Value = testData;
                try
                {
                    // A duplicate UTID fails here with a constraint error, and the method then
                    // returns false before any metadata is written.
                    insert.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    Log.Exception(e, "Failed to add result to SQL DB");
                    return false;
                }

                // The return value is ignored, so the method returns true even when tr cannot
                // build the row; an exception from the insert propagates.
                InsertMetadata(result, connection);
                return true;
            }
        }

        // Commits SQLite write-ahead log data to the DB file.
        public bool rtrt()
        {
            // Folds WAL contents into the main database file. MergeTextDb runs it after an import.
            using (SqliteConnection connection = OpenConnection())
            {
                Log.Info("Checkpointing SQLDB (this commits WAL data to the DB file");
                // RESTART mode copies every frame into the database and waits for readers so that
                // the next writer starts the log from the beginning; the two frame counts it
                // returns are discarded.
                int checkpointResult = SQLitePCL.raw.sqlite3_wal_checkpoint_v2(connection.Handle, null, SQLitePCL.raw.SQLITE_CHECKPOINT_RESTART, out _, out _);
                if (checkpointResult == SQLitePCL.raw.SQLITE_OK)
                {
                    Log.Success("Checkpointing returned OK");
                    return true;
                }

                Log.Error("Checkpointing DB returned " + checkpointResult);
                return false;
            }
        }

        // Closes all pooled connections so the database file is no longer locked.
        public void rttl()
        {
            SqliteConnection.ClearAllPools();
        }

        #endregion
    }
}
