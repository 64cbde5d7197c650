using System;
using System.Collections.Generic;
using System.IO; 
using System.Security.Cryptography;

using D = NORVOLIO.Debugging;
using System.IO.Compression;
using Logger = NORVOLIO.Debugging.Logger;
using LogManager = NORVOLIO.Debugging.LogManager;

/// <summary>Reads the old flat results file.</summary>
internal class rrlrt : IDisposable
{
    private const string FileName = "norvolio_focal_db.dat";
    private TextReader reader;
    private long position;

    public enum acy
    {
        l,
        r,
        t
    }

    public enum acz
    {
        l,
        r,
        t
    }

    private static Logger Log = LogManager.GetCurrentClassLogger();
    private static readonly int NewLineLength = Environment.NewLine.Length;

    /// <summary>Where (the name doesn't change).</summary>
    private static string FilePath => Path.Combine(NORVOLIO.FoCal.Core.PlatformUtilities.Instance.AppDataDirectory, FileName);

    /// <summary>
    /// Whether the file exists.
    /// </summary>
    public static bool rl => File.Exists(FilePath);

    public acy l(out TextReader l)
    {
        l = null;

        if (! File.Exists(FilePath))
        {
            Log.Error("DB file does not exist");
            return acy.t;
        }

        try
        {
            l = File.OpenText(FilePath);
            return acy.l;
        }
        catch (Exception ex)
        {
            Log.Error("Exception opening DB file: " + ex.Message);
            return acy.r;
        }
    }

    public long FileLength
    {
        get
        {
            long length = -1;

            if (! File.Exists(FilePath))
                return -1;

            try
            {
                FileInfo info = new FileInfo(FilePath);
                length = info.Length;
            }
            catch (Exception ex)
            {
                Log.Error("Exception thrown trying to get DB length: " + ex.Message.ToString());
            }

            return length;
        }
    }

    /// <summary>Opens the file for reading.</summary>
    private rtt OpenForReading(out TextReader file)
    {
        file = null;

        switch (this.l(out file))
        {
            case acy.l:   return rtt.l;
            case acy.t:  return rtt.r;
            case acy.r: return rtt.t;
            default:              return rtt.lr;
        }
    }

    /// <summary>Reads one line of the file into an entry.</summary>
    public static bool t(string l, out rrrrll r)
    {
        r = null;

        // Fields are comma-separated: the first is the date, the second the entry type.
        string[] parts = l.Split(',');

        if (parts.Length < 2)
        { 
            Log.Info("DB ERROR: Part count mismatch: " + l); 
            return false; 
        }

        int entryType;
        if (! int.TryParse(parts[1], out entryType))
        {
            Log.Info("DB ERROR: Failed to read entry type: " + l);
            return false;
        }

        switch (entryType)
        {
            case 1:
            case 2:
            case 3:

                // Types 1 to 3 need exactly six fields; any other count is skipped without a log
                // entry.
                if (parts.Length == 6)
                {
                    try
                    {
                        rrrrll entry = new rrrrll(rllrlr.rl(parts[5], parts[4]));

                        if (entry.lll)
                        {
                            r = entry;
                            return true;
                        }
                    }
                    catch { Log.Info("Failed to read: " + l); }
                }
                break;

            case 4:

                try
                {
                    // Type 4 keeps its data in the fourth field and uses the date in the first.
                    rrrrll entry = new rrrrll(rllrlr.rr(parts[3], parts[0]), (Dictionary<int, object>) null);

                    if (entry.lll)
                    {
                        r = entry;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Log.Warning("(FDBv2, T=4) (Ex=" + ex.Message.ToString() + ") - Failed to read");
                    return false;
                }

                break;

            default:
                Log.Warning($"Unhandled FDB EntryType {entryType}");
                break;
        }

        return false;
    }

    /// <summary>Returns the line of the file holding the same entry (if any).</summary>
    public string ll(rrrrll l)
    {
        if (l == null)
            return null;

        rtt result = this.OpenForReading(out TextReader file);

        if (result != rtt.l) 
            return null;

        try
        {
            string line;

            while (true)
            {
                line = file.ReadLine();

                // The search ends at the end of the file; empty lines are skipped.
                if (line == null)
                    return null;

                if (line.Length == 0)
                    continue;

                if (! t(line, out rrrrll entry))
                    continue;

                // Entries are matched by rlr alone, and the first match wins.
                if ((entry?.ghz != null) && (l.ghz.rlr == entry.ghz.rlr))
                    break;
            }

            return line;
        }
        finally
        {
            file?.Dispose();
        }
    }

    /// <summary>Opens the database, for reading one entry at a time.</summary>
    public rtt lr()
    {
        rtt result = this.OpenForReading(out TextReader file);

        if (result != rtt.l)
            return result;

        reader = file;
        position = 0;

        return rtt.l;
    }

    /// <summary>Reads the next entry of those opened with lr().</summary>
    /// <param name="l">When the result is l, the entry.</param>
    /// <param name="r">The length of what has been read, counting the end-of-line characters.</param>
    public acz lt(out rrrrll l, out long r)
    {
        l = null;
        r = 0;

        var line = this.reader.ReadLine();

        if (line == null)
            return acz.t;

        // The position assumes every line ends with this platform's newline, so on a file written
        // elsewhere it can drift from the file's byte count.
        position += line.Length + NewLineLength;

        r = position;

        // An empty line is skipped here, as in rr.
        if (line == string.Empty)
            return acz.r;

        if (t(line, out l))
            return acz.l;

        return acz.r;
    }

    /// <summary>Closes what has been opened with lr(), part way through if need be.</summary>
    public void EndReading() => reader?.Close();

    /// <summary>Reads the entire file into a list of entries.</summary>
    /// <returns>Success or reason for failure.</returns>
    /// <param name="l">If the result is l, the entries.</param>
    public rtt rr(out List<rrrrll> l, Action<int, int> r)
    {
        l = null;

        rtt result = this.OpenForReading(out TextReader file);

        if (result != rtt.l)
            return result;

        try
        {
            // The length is in bytes and the count in characters, so progress can fall short of or
            // pass the total.
            int total  = (int)this.FileLength;
            int read  = 0;
            int newLine = Environment.NewLine.Length;

            l = new List<rrrrll>();

            int index = -1;
            List<int> unreadLines = new List<int>();

            while (true)
            {
                index++;

                string line = file.ReadLine();

                // Reading stops at the end of the file; empty lines are skipped.
                if (line == null)
                    break;

                if (line.Length == 0)
                    continue;

                read += line.Length + newLine;

                r?.Invoke(read, total);

                if (t(line, out rrrrll entry))
                    l.Add(entry);
                else
                    unreadLines.Add(index);
            }

            // The indexes of lines that could not be read, counted from zero.
            Console.WriteLine("{" + string.Join(",", unreadLines) + "}");
        }
        finally
        {
            file?.Dispose();
        }

        return rtt.l;
    }

    public void Dispose() => reader?.Dispose();
}
