/*
 * Reads fields one at a time from a delimited string through a forward-only cursor, where ¬
 * directly before a delimiter escapes it. Each typed reader calls ll for the next field and parses
 * it as an int, long, double, bool or {x,y} point. The key-checked forms read one field, compare
 * it to the expected key and only then read the value, so key and value must appear in that order.
 * Nullable forms treat an empty field or X as no value. All readers share one position, so the
 * order of calls decides which field each one gets.
 */
using System;

using System.Linq;
using NORVOLIO.Debugging;

internal class rrttlt
{
    /// <summary>
    /// Escape character: a delimiter immediately preceded by it belongs to the field, and lt
    /// removes the ¬ from the result.
    /// </summary>
    public const char gqr = '¬';

    private string source;

    /// <summary>
    /// Index of the next unread character. After the last field it can be source.Length + 1, which
    /// r and RemainingLength clamp.
    /// </summary>
    private int position;

    public rrttlt(string l)
    {
        source = l;
        position = 0;
    }

    public string l()
    {
        return source;
    }

    /// <summary>
    /// Returns the unread tail, or an empty string once the cursor has passed the end.
    /// </summary>
    public string r()
    {
        return source.Substring(Math.Min(position, source.Length));
    }

    /// <summary>
    /// Searches the whole source, both read and unread parts, without moving the cursor.
    /// </summary>
    public bool t(string l)
    {
        return source.Contains(l);
    }

    public int RemainingLength => Math.Max(0, source.Length - position);

    public string ll(char l)
    {
        return lt(l, peek: false);
    }

    /// <summary>
    /// Peek form of ll: a following ll call returns the same field and then advances.
    /// </summary>
    public string lr(char l)
    {
        return lt(l, peek: true);
    }

    /// <summary>
    /// Returns null once the cursor is at or past the end; a missing delimiter makes the field run
    /// to the end of the source. When peek is true the cursor is left in place, so the call only
    /// peeks.
    /// </summary>
    public string lt(char delimiter, bool peek)
    {
        int index = -1;
        int searchStart = position;
        bool hasEscapes = false;
        if (source == null || searchStart >= source.Length)
        {
            return null;
        }

        do
        {
            index = source.IndexOf(delimiter, searchStart);
            if (index == -1)
            {
                index = source.Length;
                break;
            }

            // Only the single character before the delimiter is checked. A delimiter at index 0
            // can never be escaped.
            if (index == 0 || source[index - 1] != gqr)
            {
                break;
            }

            searchStart = index + 1;
            hasEscapes = true;
        }
        while (true);
        // Example: in "a¬,b,c" with ',' the comma at 2 is escaped, so the search moves on to 4,
        // giving "a¬,b", which becomes "a,b", and position becomes 5.
        string text = source.Substring(position, index - position);
        if (hasEscapes)
        {
            string oldValue = "¬" + delimiter;
            string newValue = delimiter.ToString();
            text = text.Replace(oldValue, newValue);
        }

        if (!peek)
        {
            // Steps past the delimiter. When none was found, position becomes Length + 1, so the
            // next read returns null.
            position = index + 1;
        }

        return text;
    }

    /// <summary>
    /// Consumes the key field and then the value field. On a mismatch the key field is already
    /// consumed when the exception is thrown.
    /// </summary>
    public string rl(string l, char r)
    {
        if (ll(r) == l)
        {
            return ll(r);
        }

        throw new Exception("Incorrect Key");
    }

    /// <summary>
    /// int.Parse throws on non-numeric text and on the null returned at the end of the source.
    /// </summary>
    public int rr(char l)
    {
        return int.Parse(ll(l));
    }

    /// <summary>
    /// Like rl, but it parses the value as an int and logs the whole source before throwing on a
    /// key mismatch.
    /// </summary>
    public int rt(string l, char r)
    {
        if (ll(r) == l)
        {
            return rr(r);
        }

        logger.WriteText2("TS::RTIntKVP", "" + ("Text=" + source));
        throw new Exception("Incorrect Key");
    }

    /// <summary>
    /// Key and value share one field: with key "N", the field "N12" gives 12.
    /// </summary>
    public int tl(string l, char r)
    {
        string text = ll(r);
        if (!text.StartsWith(l))
        {
            logger.WriteText2("GKVITRT", "--->>> " + $"Cannot get Key Value");
            throw new Exception("Incorrect Key.");
        }

        if (!int.TryParse(text.Substring(l.Length), out var result))
        {
            logger.WriteText2("GKVITRT", "--->>> " + $"Cannot get Key Value");
            throw new Exception("Cannot parse key value");
        }

        return result;
    }

    /// <summary>
    /// Null, empty, or X in either case after trimming all count as no value.
    /// </summary>
    private bool IsEmptyValue(string l)
    {
        if (string.IsNullOrEmpty(l))
        {
            return true;
        }

        if (l.Trim().ToUpper() == "X")
        {
            return true;
        }

        return false;
    }

    public int? tt(char l)
    {
        string text = ll(l);
        if (IsEmptyValue(text))
        {
            return null;
        }

        return int.Parse(text);
    }

    public int? lll(string l, char r)
    {
        if (ll(r) == l)
        {
            return tt(r);
        }

        throw new Exception("Incorrect Key");
    }

    public long? llr(char l)
    {
        string text = ll(l);
        if (IsEmptyValue(text))
        {
            return null;
        }

        return long.Parse(text);
    }

    /// <summary>
    /// Returns the fallback r for text longer than 30 characters or for any parse failure,
    /// including a null field at the end. Parsing uses the invariant culture, so "1.5" always reads
    /// as 1.5.
    /// </summary>
    public double llt(char l, double r)
    {
        string text = ll(l);
        if (!string.IsNullOrEmpty(text) && text.Length > 30)
        {
            return r;
        }

        try
        {
            return double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
        }
        catch
        {
            return r;
        }
    }

    public double lrl(char l)
    {
        return double.Parse(ll(l), System.Globalization.CultureInfo.InvariantCulture);
    }

    public double lrr(string l, char r)
    {
        if (ll(r) == l)
        {
            return lrl(r);
        }

        throw new Exception("Incorrect Key");
    }

    public double lrt(string l, char r, double t)
    {
        if (ll(r) == l)
        {
            return llt(r, t);
        }

        throw new Exception("Incorrect Key");
    }

    /// <summary>
    /// Works like llt but returns null instead of a fallback for empty or unparseable fields.
    /// </summary>
    public double? ltl(char l)
    {
        string text = ll(l);
        if (IsEmptyValue(text))
        {
            return null;
        }

        try
        {
            return double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
        }
        catch
        {
            return null;
        }
    }

    public double? ltr(string l, char r)
    {
        string text = ll(r);
        if (text == l)
        {
            return ltl(r);
        }

        throw new Exception("Incorrect Key: ReadKey=" + text + ", Expected=" + l);
    }

    /// <summary>
    /// Only "1" or "true" in any case, after trimming, gives true. Anything else, such as "yes",
    /// gives false.
    /// </summary>
    private bool ParseBool(string l)
    {
        string text = l.Trim();
        if (text == "1")
        {
            return true;
        }

        if (text.ToUpper() == "TRUE")
        {
            return true;
        }

        return false;
    }

    public bool rll(char l)
    {
        return ParseBool(ll(l));
    }

    public bool rlr(string l, char r)
    {
        if (ll(r) == l)
        {
            return rll(r);
        }

        throw new Exception("Incorrect Key");
    }

    public bool? rlt(char l)
    {
        string value = ll(l);
        if (IsEmptyValue(value))
        {
            return null;
        }

        return ParseBool(value);
    }

    public bool? rrl(string l, char r)
    {
        if (ll(r) == l)
        {
            return rlt(r);
        }

        throw new Exception("Incorrect Key");
    }

    /// <summary>
    /// A comma-delimited point "{X=3,Y=4}" is itself split into "{X=3" and "Y=4}", so two fields
    /// are read and joined again with a comma. Any other delimiter reads a single field.
    /// </summary>
    public rlrrlt? rrr(char l)
    {
        string text;
        if (l == ',')
        {
            string first = ll(l);
            // Returns null after the first field has already been consumed.
            if (string.IsNullOrEmpty(first) || !first.Contains("{"))
            {
                return null;
            }

            string second = ll(l);
            text = first + "," + second;
        }
        else
        {
            text = ll(l);
        }

        return ParsePoint(text);
    }

    public rlrrlt rrt(char l)
    {
        rlrrlt? point = rrr(l);
        if (!point.HasValue)
        {
            throw new Exception("Point is invalid");
        }

        return point.Value;
    }

    public rlrrlt norvolio(string l, char r)
    {
        if (ll(r) == l)
        {
            return rrt(r);
        }

        throw new Exception("Incorrect Key");
    }

    /// <summary>
    /// Requires the text to be wrapped in braces with exactly one comma. "{X=3,Y=4}" and "{3,4}"
    /// both give (3,4), and any other shape throws.
    /// </summary>
    private rlrrlt ParsePoint(string text)
    {
        text = text.Trim();
        if (text.StartsWith("{") && text.Contains(",") && text.EndsWith("}"))
        {
            text = text.Substring(1, text.Length - 2);
            string[] parts = text.Split(',');
            if (parts.Length != 2)
            {
                throw new Exception("Invalid Point -Wrong Length");
            }

            // Drops everything up to and including '=' so that labelled coordinates parse.
            if (parts[0].IndexOf('=') != -1)
            {
                parts[0] = parts[0].Substring(parts[0].IndexOf('=') + 1);
            }

            if (parts[1].IndexOf('=') != -1)
            {
                parts[1] = parts[1].Substring(parts[1].IndexOf('=') + 1);
            }

            if (!int.TryParse(parts[0], out var x))
            {
                throw new Exception("Invalid Point - X is invalid");
            }

            if (!int.TryParse(parts[1], out var y))
            {
                throw new Exception("Invalid Point - Y is invalid");
            }

            return new rlrrlt(x, y);
        }

        throw new Exception("Invalid Point - Wrong Format [" + text + "]");
    }

    /// <summary>
    /// Replaces text throughout the source, including the part already read, without moving the
    /// cursor. A replacement of a different length before the cursor shifts what the next read
    /// sees.
    /// </summary>
    public void rtt(string oldValue, string newValue)
    {
        if (source.IndexOf(oldValue) != -1)
        {
            source = source.Replace(oldValue, newValue);
        }
    }

    /// <summary>
    /// Shared by all instances and used to log key and value failures before they are thrown.
    /// </summary>
    private static Logger logger = LogManager.GetCurrentClassLogger();
}
