using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;
using NORVOLIO.Cameras.Settings;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core;

/// <summary>
/// The camera snapshots in an SQLite file: one row a snapshot, its JSON (tltltr.rtt) with the camera
/// (UCID) and creation time (CT) that tell two snapshots apart.
/// </summary>
internal class SnapshotDatabase : ISnapshotDatabase
{
    static readonly Logger log = LogManager.GetCurrentClassLogger();

    readonly string path;

    public SnapshotDatabase(string path)
    {
        this.path = path;
        llrt = !File.Exists(path);
        using (SqliteConnection connection = Open(path))
        using (SqliteCommand command = Command(connection, "CREATE TABLE IF NOT EXISTS Snapshots (ID INTEGER PRIMARY KEY AUTOINCREMENT, UCID TEXT, CT INTEGER NOT NULL, Data BLOB NOT NULL)"))
            command.ExecuteNonQuery();
    }

    static SqliteConnection Open(string file)
    {
        SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
        connection.Open();
        return connection;
    }

    static SqliteCommand Command(SqliteConnection connection, string sql, params (string, object)[] parameters)
    {
        SqliteCommand command = connection.CreateCommand();
        command.CommandText = sql;
        foreach ((string name, object value) in parameters)
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return command;
    }

    static tltltr Read(byte[] data)
    {
        tltltr snapshot = new tltltr();
        snapshot.tll(data);
        return snapshot;
    }

    // every snapshot of the file, by key
    static Dictionary<int, tltltr> ReadAll(string file)
    {
        Dictionary<int, tltltr> snapshots = new Dictionary<int, tltltr>();
        using (SqliteConnection connection = Open(file))
        using (SqliteCommand command = Command(connection, "SELECT ID, Data FROM Snapshots"))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                snapshots[reader.GetInt32(0)] = Read((byte[])reader[1]);
        }
        return snapshots;
    }

    int Execute(string sql, params (string, object)[] parameters)
    {
        using (SqliteConnection connection = Open(path))
        using (SqliteCommand command = Command(connection, sql, parameters))
            return command.ExecuteNonQuery();
    }

    object Scalar(string sql, params (string, object)[] parameters)
    {
        using (SqliteConnection connection = Open(path))
        using (SqliteCommand command = Command(connection, sql, parameters))
            return command.ExecuteScalar();
    }

    public bool llrt { get; }

    public int lltl => Convert.ToInt32(Scalar("SELECT count(*) FROM Snapshots"));

    public long? lltr => File.Exists(path) ? new FileInfo(path).Length : null;

    public string lltt => path;

    public int? lrt(tltltr l, bool r)
    {
        (string, object) ucid = ("$ucid", l.l?.SourceUCID), time = ("$ct", (l.l?.CreateTimeUTC ?? default).Ticks);
        object existing = Scalar("SELECT ID FROM Snapshots WHERE UCID IS $ucid AND CT = $ct", ucid, time);
        if (existing != null)
        {
            if (!r)
                return null;
            int key = Convert.ToInt32(existing);
            return rlt(key, l) ? key : null;
        }
        return Convert.ToInt32(Scalar("INSERT INTO Snapshots (UCID, CT, Data) VALUES ($ucid, $ct, $data); SELECT last_insert_rowid()", ucid, time, ("$data", l.rtt())));
    }

    public bool rlt(int l, tltltr r)
    {
        return Execute("UPDATE Snapshots SET UCID = $ucid, CT = $ct, Data = $data WHERE ID = $id",
            ("$ucid", r.l?.SourceUCID), ("$ct", (r.l?.CreateTimeUTC ?? default).Ticks), ("$data", r.rtt()), ("$id", l)) == 1;
    }

    public tltltr ltr(int l)
    {
        return Scalar("SELECT Data FROM Snapshots WHERE ID = $id", ("$id", l)) is byte[] data ? Read(data) : null;
    }

    public Dictionary<int, CameraSnapshotSummary> ltl()
    {
        Dictionary<int, CameraSnapshotSummary> summaries = new Dictionary<int, CameraSnapshotSummary>();
        foreach (KeyValuePair<int, tltltr> entry in ReadAll(path))
            summaries[entry.Key] = entry.Value.l;
        return summaries;
    }

    public bool rrl(int l)
    {
        tltltr copy = ltr(l);
        if (copy?.l == null)
            return false;
        copy.l.CreateTimeUTC = DateTime.UtcNow;
        return lrt(copy, false).HasValue;
    }

    public bool rll(int l) => Execute("DELETE FROM Snapshots WHERE ID = $id", ("$id", l)) == 1;

    public void rlr() => Execute("DELETE FROM Snapshots");

    public bool rrr(string l)
    {
        try
        {
            foreach (tltltr snapshot in ReadAll(l).Values)
                lrt(snapshot, false);
            return true;
        }
        catch (Exception ex)
        {
            log.Error("Snapshot import from " + l + " failed: " + ex.Message);
            return false;
        }
    }

    public bool rrt()
    {
        try
        {
            if ((string)Scalar("PRAGMA integrity_check") != "ok")
                return false;
            ReadAll(path);
            return true;
        }
        catch (Exception ex)
        {
            log.Error("Snapshot database check failed: " + ex.Message);
            return false;
        }
    }
}
