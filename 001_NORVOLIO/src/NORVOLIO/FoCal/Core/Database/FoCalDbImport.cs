using Microsoft.Data.Sqlite;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.Database;

/// <summary>
///     The results store as the backup (DbExtensions) reads and fills it: each result is one line of the backup text,
///     in the form the old results file had (rrltl writes it, rrlrt reads it), kept in the user's own database
///     (rrrll.eky), the one FoCalDB opens.
/// </summary>
internal static class FoCalDbImport
{
    private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

    /// <summary>Adds the result of one backup line; a line that cannot be read, or a result already held, adds nothing.</summary>
    public static void ImportOneResult(this IFoCalDb db, string line)
    {
        if (!rrlrt.t(line, out rrrrll entry) || entry?.ghz == null || entry.tr == null)
        {
            Logger.Warning("Skipping unreadable backup line");
            return;
        }

        new Collector.Core.rrltr().rtrr(new rrrrll.aox { l = entry.ghz, r = entry.tr.ghb, t = entry.tr.ltrt.rtt() });
    }

    /// <summary>The backup line of a test's stored result, or null when it has none.</summary>
    public static string? GetRawData(this IFoCalDb db, TestResult test) =>
        test?.ghd?.ghz == null ? null : rrltl.l(new rrrrll.aox { l = test.ghd.ghz, r = test.ghb, t = test.ltrt.rtt() });

    /// <summary>Every additional data file in the store.</summary>
    public static IEnumerable<string> GetAdditionalDataFullPaths(this IFoCalDb db) => Directory.EnumerateFiles(rrlrtr.l());

    /// <summary>Every stored result as a backup line, read one at a time.</summary>
    public static IEnumerable<string> GetCompressedData(this IFoCalDb db)
    {
        using SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = rrrll.eky.Value, Mode = SqliteOpenMode.ReadOnly }.ToString());
        connection.Open();
        using SqliteCommand select = new SqliteCommand("select H, TH, TDE from Results order by UTID", connection);
        using SqliteDataReader reader = select.ExecuteReader();
        while (reader.Read())
        {
            rrrrll.aox result = new rrrrll.aox { l = new rrrllr(), r = new tllrrr(), t = reader["TDE"] as byte[] };
            result.l.tll(reader["H"] as byte[]);
            result.r.tll(reader["TH"] as byte[]);
            string line = rrltl.l(result);
            if (line != null)
            {
                yield return line;
            }
        }
    }
}
