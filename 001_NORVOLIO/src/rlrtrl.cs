using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

/// <summary>
/// The stored config settings (focal.config, then the user config over it). The text is read as
/// lines of "name = value"; blank lines, lines starting with '#' or ';' and "[section]" headers
/// (see rlrtrt) are skipped. Names are not case-sensitive and a later value replaces an earlier one.
/// </summary>
internal class rlrtrl
{
    internal enum anc
    {
        // Nothing loaded.
        l,
        // Config loaded.
        r,
        // A config failed to parse; rt says why.
        t
    }

    public static rlrtrl rr { get; } = new rlrtrl();

    private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    public anc State { get; private set; } = anc.l;

    // Why the last parse failed.
    public string rt { get; private set; }

    /// <summary>
    /// Parses config text; path names its file in the error (null for the user config). Nothing
    /// is applied when a line is bad.
    /// </summary>
    public bool ll(string data, string path)
    {
        Dictionary<string, string> parsed = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        string[] lines = data.Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            if (line.Length == 0 || line[0] == '#' || line[0] == ';' || (line[0] == '[' && line[line.Length - 1] == ']'))
            {
                continue;
            }
            int eq = line.IndexOf('=');
            if (eq <= 0)
            {
                rt = $"{path ?? "user config"}, line {i + 1}: expected name = value";
                State = anc.t;
                return false;
            }
            parsed[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
        }
        lock (values)
        {
            foreach (KeyValuePair<string, string> entry in parsed)
            {
                values[entry.Key] = entry.Value;
            }
        }
        if (State != anc.t)
        {
            State = anc.r;
        }
        return true;
    }

    /// <summary>
    /// The value of a setting, or null when it is not set.
    /// </summary>
    public string tl(string name)
    {
        lock (values)
        {
            return values.TryGetValue(name, out string value) ? value : null;
        }
    }

    public bool? lrr(string name)
    {
        switch (tl(name)?.ToLowerInvariant())
        {
            case "true": case "yes": case "on": case "1":
                return true;
            case "false": case "no": case "off": case "0":
                return false;
            default:
                return null;
        }
    }

    public int? lll(string name)
    {
        return int.TryParse(tl(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : null;
    }
}
