// The user's own results database is also called LiteFoCalDb.
global using LiteFoCalDb = rrrlr;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using NORVOLIO.Debugging;

/// <summary>A results database file (the tables rrltr creates), read and written through SQLite.</summary>
internal class rrrlr : tlr
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private readonly string path;
    private readonly bool readOnly;

    /// <param name="l">The database file.</param>
    /// <param name="r">Open it for reading only.</param>
    public rrrlr(string l, bool r)
    {
        path = l;
        readOnly = r;
    }

    /// <summary>The user's own results database.</summary>
    public rrrlr() : this(rrrll.eky.Value, false)
    {
    }

    // ReadWrite rather than ReadWriteCreate, so that a missing database is never made empty here.
    private SqliteConnection Open()
    {
        SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Mode = readOnly ? SqliteOpenMode.ReadOnly : SqliteOpenMode.ReadWrite }.ToString());
        connection.Open();
        return connection;
    }

    private static SqliteCommand Command(SqliteConnection connection, string sql, params (string, object)[] parameters)
    {
        SqliteCommand command = connection.CreateCommand();
        command.CommandText = sql;
        foreach ((string name, object value) in parameters)
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return command;
    }

    /// <summary>Whether every result has its metadata row.</summary>
    public static bool tr(SqliteConnection l)
    {
        using (SqliteCommand command = Command(l, "select count(*) from Results where UTID not in (select UTID from Metadata)"))
            return Convert.ToInt64(command.ExecuteScalar()) == 0;
    }

    /// <summary>Whether the Metadata table has the column r.</summary>
    public static bool tt(SqliteConnection l, string r)
    {
        using (SqliteCommand command = Command(l, "select count(*) from pragma_table_info('Metadata') where name = $name", ("$name", r)))
            return Convert.ToInt64(command.ExecuteScalar()) > 0;
    }

    public rtt ttl()
    {
        if (!File.Exists(path))
            return rtt.r;

        try
        {
            using (SqliteConnection connection = Open())
            {
                using (SqliteCommand command = Command(connection, "select count(*) from Management"))
                {
                    if (Convert.ToInt64(command.ExecuteScalar()) == 0)
                        return rtt.ll;
                }

                using (SqliteCommand command = Command(connection, "select count(*) from Results"))
                    Log.Info($"Results database {path}: {command.ExecuteScalar()} results");

                return rtt.l;
            }
        }
        catch (SqliteException ex)
        {
            Log.Exception(ex, "Couldn't open the results database " + path);
            // 26 is SQLITE_NOTADB; 1 (SQLITE_ERROR) is what a missing table gives.
            return ex.SqliteErrorCode == 26 || ex.SqliteErrorCode == 1 ? rtt.ll : rtt.t;
        }
        catch (Exception ex)
        {
            Log.Exception(ex, "Couldn't open the results database " + path);
            return rtt.lr;
        }
    }

    public int ltl
    {
        get
        {
            if (!File.Exists(path))
                return 0;

            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, "select count(*) from Results"))
                return Convert.ToInt32(command.ExecuteScalar());
        }
    }

    public string[] lrll(bool l)
    {
        List<string> lenses = new List<string>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "select distinct L from Metadata where L is not null and L <> '' and ($all = 1 or L not in (select L from LensOverride where R <> 0)) order by L", ("$all", l ? 1 : 0)))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                lenses.Add(reader.GetString(0));
        }
        return lenses.ToArray();
    }

    public void rrlr(IEnumerable<uint> l, string r)
    {
        string name = r?.Trim();
        using (SqliteConnection connection = Open())
        using (SqliteTransaction transaction = connection.BeginTransaction())
        {
            foreach (uint id in l)
            {
                using (SqliteCommand command = string.IsNullOrEmpty(name)
                    ? Command(connection, "delete from ResultCustomer where UTID = $id", ("$id", (long)id))
                    : Command(connection, "insert or replace into ResultCustomer (UTID, Name) values ($id, $name)", ("$id", (long)id), ("$name", name)))
                {
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();
                }
            }
            transaction.Commit();
        }
    }

    public IReadOnlyDictionary<uint, string> rrll(IEnumerable<uint> l)
    {
        Dictionary<uint, string> names = new Dictionary<uint, string>();
        using (SqliteConnection connection = Open())
        {
            foreach (uint id in l.Distinct())
            {
                using (SqliteCommand command = Command(connection, "select Name from ResultCustomer where UTID = $id", ("$id", (long)id)))
                {
                    if (command.ExecuteScalar() is string name)
                        names[id] = name;
                }
            }
        }
        return names;
    }

    public IReadOnlyList<string> rrrl()
    {
        List<string> names = new List<string>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "select distinct Name from ResultCustomer order by Name"))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                names.Add(reader.GetString(0));
        }
        return names;
    }

    // Body IDs are compared without leading zeros.
    public string rrlt(string l, string r)
    {
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "select c.Name from ResultCustomer c join Metadata m on m.UTID = c.UTID where m.UCID = $ucid and ltrim(m.BI, '0') = ltrim($bi, '0') order by m.t desc limit 1", ("$ucid", l), ("$bi", r ?? "")))
            return command.ExecuteScalar() as string;
    }

    public void rrtt(uint l, string r, int t)
    {
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "insert or replace into ResultSession (UTID, Session, Step) values ($id, $session, $step)", ("$id", (long)l), ("$session", r), ("$step", t)))
            command.ExecuteNonQuery();
    }

    public (string, IReadOnlyList<(uint, int)>)? rtll(uint l)
    {
        using (SqliteConnection connection = Open())
        {
            string session;
            using (SqliteCommand command = Command(connection, "select Session from ResultSession where UTID = $id", ("$id", (long)l)))
                session = command.ExecuteScalar() as string;

            if (session == null)
                return null;

            List<(uint, int)> results = new List<(uint, int)>();
            using (SqliteCommand command = Command(connection, "select UTID, Step from ResultSession where Session = $session order by Step, UTID", ("$session", session)))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    results.Add(((uint)reader.GetInt64(0), reader.GetInt32(1)));
            }
            return (session, results);
        }
    }

    // Runs each statement once per key, in one transaction.
    private void Each<T>(IEnumerable<T> l, string sql, Func<T, (string, object)[]> r)
    {
        using (SqliteConnection connection = Open())
        using (SqliteTransaction transaction = connection.BeginTransaction())
        {
            foreach (T key in l)
            {
                using (SqliteCommand command = Command(connection, sql, r(key)))
                {
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();
                }
            }
            transaction.Commit();
        }
    }

    // The time a camera or lens was retired is kept with the flag; it is cleared when it is brought back.
    public void rltr(IEnumerable<(string, string)> l, bool r) =>
        Each(l, "insert into CameraOverride (UCID, BI, R, RT) values ($ucid, $bi, $r, $rt) on conflict (UCID, BI) do update set R = excluded.R, RT = excluded.RT",
            key => new (string, object)[] { ("$ucid", key.Item1), ("$bi", key.Item2), ("$r", r ? 1 : 0), ("$rt", r ? DateTime.UtcNow.Ticks : null) });

    public void rltt(IEnumerable<string> l, bool r) =>
        Each(l, "insert into LensOverride (L, R, RT) values ($lens, $r, $rt) on conflict (L) do update set R = excluded.R, RT = excluded.RT",
            key => new (string, object)[] { ("$lens", key), ("$r", r ? 1 : 0), ("$rt", r ? DateTime.UtcNow.Ticks : null) });

    public void rrtl(IEnumerable<(string, string)> l, bool r) =>
        Each(l, r ? "insert or ignore into OwnKit (UCID, BI) values ($ucid, $bi)" : "delete from OwnKit where UCID = $ucid and BI = $bi",
            key => new (string, object)[] { ("$ucid", key.Item1), ("$bi", key.Item2) });

    public HashSet<(string, string)> rrrt()
    {
        HashSet<(string, string)> own = new HashSet<(string, string)>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "select UCID, BI from OwnKit"))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                own.Add((reader.GetString(0), reader.GetString(1)));
        }
        return own;
    }

    private void SetCamera(string column, string l, string r, string t) =>
        Each(new[] { (l, r) }, $"insert into CameraOverride (UCID, BI, {column}) values ($ucid, $bi, $value) on conflict (UCID, BI) do update set {column} = excluded.{column}",
            key => new (string, object)[] { ("$ucid", key.Item1), ("$bi", key.Item2), ("$value", t) });

    private void SetLens(string column, string l, string r) =>
        Each(new[] { l }, $"insert into LensOverride (L, {column}) values ($lens, $value) on conflict (L) do update set {column} = excluded.{column}",
            key => new (string, object)[] { ("$lens", key), ("$value", r) });

    public void rllt(string l, string r, string t) => SetCamera("Alias", l, r, t);

    public void rlrl(string l, string r, string t) => SetCamera("Notes", l, r, t);

    public void rlrt(string l, string r) => SetLens("Alias", l, r);

    public void rltl(string l, string r) => SetLens("Notes", l, r);

    // Metadata times are stored as ticks.
    private static DateTime? Time(SqliteDataReader reader, int column) => reader.IsDBNull(column) ? null : new DateTime(reader.GetInt64(column));

    public IEnumerable<(string l, string r, int t, DateTime? ll)> rtlt()
    {
        List<(string, string, int, DateTime?)> stats = new List<(string, string, int, DateTime?)>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "select UCID, BI, count(*), max(t) from Metadata group by UCID, BI"))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                stats.Add((reader.GetString(0), reader.GetString(1), reader.GetInt32(2), Time(reader, 3)));
        }
        return stats;
    }

    public IEnumerable<(string l, int r, DateTime? t)> rtrl()
    {
        List<(string, int, DateTime?)> stats = new List<(string, int, DateTime?)>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "select L, count(*), max(t) from Metadata where L is not null and L <> '' group by L"))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                stats.Add((reader.GetString(0), reader.GetInt32(1), Time(reader, 2)));
        }
        return stats;
    }

    public int ResultCount => ltl;

    public void SetCustomerName(IEnumerable<uint> ids, string name) => rrlr(ids, name);

    public IReadOnlyDictionary<uint, string> GetCustomerNames()
    {
        Dictionary<uint, string> names = new Dictionary<uint, string>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "select UTID, Name from ResultCustomer"))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                names[(uint)reader.GetInt64(0)] = reader.GetString(1);
        }
        return names;
    }

    private List<rltlt> Cameras(string where, params (string, object)[] parameters)
    {
        List<rltlt> cameras = new List<rltlt>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "select UCID, BI, Alias, Notes, R from CameraOverride" + where, parameters))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                cameras.Add(new rltlt { l = reader.GetString(0), r = reader.GetString(1), t = reader.IsDBNull(2) ? null : reader.GetString(2), ll = reader.IsDBNull(3) ? null : reader.GetString(3), lr = reader.GetInt64(4) != 0 });
        }
        return cameras;
    }

    private List<rltrl> Lenses(string where, params (string, object)[] parameters)
    {
        List<rltrl> lenses = new List<rltrl>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, "select L, Alias, Notes, R from LensOverride" + where, parameters))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                lenses.Add(new rltrl { l = reader.GetString(0), r = reader.IsDBNull(1) ? null : reader.GetString(1), t = reader.IsDBNull(2) ? null : reader.GetString(2), ll = reader.GetInt64(3) != 0 });
        }
        return lenses;
    }

    public rltlt lttl(string l, string r) => Cameras(" where UCID = $ucid and BI = $bi", ("$ucid", l), ("$bi", r)).FirstOrDefault();

    public rltrl lttr(string l) => Lenses(" where L = $lens", ("$lens", l)).FirstOrDefault();

    public IEnumerable<rltlt> lttt() => Cameras("");

    public IEnumerable<rltrl> rlll() => Lenses("");

    // Metadata rows, leaving out retired cameras and lenses unless $all is 1.
    private const string Kept = " from Metadata m where ($all = 1 or (not exists (select 1 from CameraOverride c where c.UCID = m.UCID and c.BI = m.BI and c.R <> 0) and (m.L is null or m.L not in (select L from LensOverride where R <> 0))))";

    private List<(string, string, string, DateTime)> LastTests(string sql, bool all)
    {
        List<(string, string, string, DateTime)> rows = new List<(string, string, string, DateTime)>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, sql, ("$all", all ? 1 : 0)))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                rows.Add((reader.GetString(0), reader.GetString(1), reader.IsDBNull(2) ? null : reader.GetString(2), new DateTime(reader.GetInt64(3))));
        }
        return rows;
    }

    public IEnumerable<rlttt> ltrr(bool l) =>
        LastTests("select m.UCID, m.BI, m.L, max(m.t)" + Kept + " and m.L is not null and m.L <> '' group by m.UCID, m.BI, m.L", l)
            .Select(row => new rlttt { l = row.Item1, r = row.Item2, t = row.Item3, ll = row.Item4 }).ToList();

    public IEnumerable<rrlll> ltrt(bool l) =>
        LastTests("select m.UCID, m.BI, m.L, max(m.t)" + Kept + " group by m.UCID, m.BI, m.L", l)
            .Select(row => new rrlll { l = row.Item1, r = row.Item2, t = row.Item3, ll = row.Item4 }).ToList();

    // Results of the user's own kit: those of the bodies marked as own.
    private const string OwnOnly = "exists (select 1 from OwnKit o where o.UCID = m.UCID and o.BI = m.BI)";

    private List<T> Rows<T>(string sql, Func<SqliteDataReader, T> row, params (string, object)[] parameters)
    {
        List<T> rows = new List<T>();
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, sql, parameters))
        using (SqliteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
                rows.Add(row(reader));
        }
        return rows;
    }

    // The conditions a query sets on the Metadata rows (m), with their values added to r. Focal
    // bounds rl and rr are tenths, as NTF and XTF store them. The database keeps no groups, so a
    // query by group (tr) selects nothing; tt names no stored property and narrows nothing.
    private static string Where(tll l, List<(string, object)> r)
    {
        List<string> terms = new List<string>();
        void Term(object value, string sql, string name)
        {
            if (value == null)
                return;
            terms.Add(sql);
            r.Add((name, value));
        }
        Term(l?.bzo, "m.UTID = $id", "$id");
        Term(l?.r, "m.UCID = $ucid", "$ucid");
        Term(l?.t, "m.BI = $bi", "$bi");
        Term(l?.ll, "m.L = $lens", "$lens");
        Term(l?.lt is rrrrll.TestTypes type ? (object)(long)(ushort)type : null, "m.TT = $tt", "$tt");
        Term(l?.rl, "m.NTF >= $low", "$low");
        Term(l?.rr, "m.XTF <= $high", "$high");
        if (l?.lll == true)
            terms.Add(OwnOnly);
        if (l?.tr != null)
            terms.Add("0 = 1");
        return terms.Count == 0 ? "" : " where " + string.Join(" and ", terms);
    }

    private List<T> Query<T>(tll l, string columns, Func<SqliteDataReader, T> row)
    {
        List<(string, object)> parameters = new List<(string, object)>();
        string where = Where(l, parameters);
        return Rows($"select {columns} from Metadata m join Results res on res.UTID = m.UTID{where} order by m.t", row, parameters.ToArray());
    }

    /// <summary>How many results have been read from the database (the Timing log reports it).</summary>
    internal static long llr;

    // A stored result from its header (H), test header (TH) and test data (TDE); null, with a
    // warning, for one that can't be decoded.
    private static rrrrll Result(SqliteDataReader reader)
    {
        System.Threading.Interlocked.Increment(ref llr);
        try
        {
            rrrrll.aox record = new rrrrll.aox { l = new rrrllr(), r = new tllrrr(), t = (byte[])reader["TDE"] };
            record.l.tll((byte[])reader["H"]);
            record.r.tll((byte[])reader["TH"]);
            return new rrrrll(record, null);
        }
        catch (Exception ex)
        {
            Log.Warning($"Skipping unreadable result {reader["UTID"]}: {ex.Message}");
            return null;
        }
    }

    public rrlrr[] lltt(bool l) =>
        Rows("select m.UCID, m.BI, max(m.t) from Metadata m" + (l ? " where " + OwnOnly : "") + " group by m.UCID, m.BI order by m.UCID, m.BI",
            reader => new rrlrr { l = reader.GetString(0), r = reader.GetString(1), t = reader.GetInt64(2) }).ToArray();

    public string[] lrlr(tll l, bool r)
    {
        List<(string, object)> parameters = new List<(string, object)> { ("$all", r ? 1 : 0) };
        string where = Where(l, parameters);
        return Rows("select distinct m.L from Metadata m" + (where == "" ? " where" : where + " and") + " m.L is not null and m.L <> '' and ($all = 1 or m.L not in (select L from LensOverride where R <> 0)) order by m.L",
            reader => reader.GetString(0), parameters.ToArray()).ToArray();
    }

    public IEnumerable<rrrrll> lllt(tll l) => Query(l, "m.UTID, res.H, res.TH, res.TDE", Result).Where(result => result != null).ToList();

    public rrrrll llrr(tll l) => lllt(l).FirstOrDefault();

    public IEnumerable<uint> lllr(tll l) => Query(l, "m.UTID", reader => (uint)reader.GetInt64(0));

    public rrrrll llrt(uint l) => llrr(new tll { bzo = l });

    public IEnumerable<rrllr> lltr(tll l) => Query(l, "m.UTID", reader => new rrllr { l = (uint)reader.GetInt64(0) });

    public IEnumerable<rtrtr> llrl(tll l) =>
        Query(l, "m.UTID, m.t, m.UCID, m.BI, m.L", reader => new rtrtr { l = (uint)reader.GetInt64(0), r = new DateTime(reader.GetInt64(1)), t = reader.GetString(2), ll = reader.GetString(3), lr = reader.IsDBNull(4) ? null : reader.GetString(4) });

    private List<rlttl> Tests(string where, params (string, object)[] parameters) =>
        Rows("select m.UTID, m.t, m.UCID, m.BI, m.L, m.TT from Metadata m" + where, reader => new rlttl
        {
            lt = (uint)reader.GetInt64(0),
            l = new DateTime(reader.GetInt64(1)),
            r = reader.GetString(2),
            t = reader.GetString(3),
            ll = reader.IsDBNull(4) ? null : reader.GetString(4),
            lr = (rrrrll.TestTypes)reader.GetInt32(5)
        }, parameters);

    public rlttl ltrl(bool l) => Tests((l ? " where " + OwnOnly : "") + " order by m.t desc limit 1").FirstOrDefault();

    public rlttl ltlr(bool l) => Tests((l ? " where " + OwnOnly : "") + " order by m.t limit 1").FirstOrDefault();

    // Times are stored as local ticks, so the window is turned into local time first.
    public IEnumerable<rlttl> ltlt(DateTime l, DateTime r, rrrrll.TestTypes[] t, bool ll)
    {
        List<(string, object)> parameters = new List<(string, object)> { ("$from", l.ToLocalTime().Ticks), ("$to", r.ToLocalTime().Ticks) };
        string types = "";
        if (t != null && t.Length > 0)
        {
            types = " and m.TT in (" + string.Join(",", t.Select((type, i) => "$tt" + i)) + ")";
            parameters.AddRange(t.Select((type, i) => ("$tt" + i, (object)(long)(ushort)type)));
        }
        return Tests(" where m.t >= $from and m.t <= $to" + types + (ll ? " and " + OwnOnly : "") + " order by m.t", parameters.ToArray());
    }

    public HashSet<(string, string, string)> rrrr() =>
        new HashSet<(string, string, string)>(Rows("select distinct m.UCID, m.BI, m.L from Metadata m where m.L is not null and (m.L in (select L from LensOverride where R <> 0) or exists (select 1 from CameraOverride c where c.UCID = m.UCID and c.BI = m.BI and c.R <> 0))",
            reader => (reader.GetString(0), reader.GetString(1), reader.GetString(2))));
}
