/*
 * Turns stored records into display rows and sorts items into labelled category buckets.
 * RateLimiterRow.FromRecord copies identifying fields from a record and attaches a nullable limit
 * computed through rrtttl. ChainClassifier.Classify runs a caller-supplied function that yields
 * three doubles per item, then uses rtlrr to flag and categorise each item. Describe appends an
 * explanation for the two bucket labels that Classify emits.
 */
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Data;

namespace NORVOLIO.ForceBalance;

internal class RateLimiterRow
{
    public uint Id;
    public System.DateTime Timestamp;
    public string Camera;
    public string Lens;
    public string Firmware;
    public double? Limit;
    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Returns null when ghz is missing, when tr is not an rrttrt, or when result.ghb.ll is zero;
    /// otherwise a row is always returned.
    /// </summary>
    public static RateLimiterRow FromRecord(rrrrll record)
    {
        if (record?.ghz is null)
        {
            return null;
        }

        if (record.tr is not rrttrt result)
        {
            return null;
        }
        if (result.ghb.ll == 0)
        {
            return null;
        }
        // Limit starts as null so that a throwing computation is logged and the row is still
        // produced with no limit, rather than being dropped.
        double? limit = null;
        try
        {
            limit = new rrtttl(result).rtt();
        }
        catch (System.Exception ex)
        {
            Log.Exception(ex, $"RModel_1p2: L125 compute failed for applied-record ghz={record.ghz.rlr}; rendering Tab125 as 0/0.");
        }
        return new RateLimiterRow
        {
            Id = record.ghz.rlr,
            Timestamp = record.ghz.ggi,
            Camera = record.ghz.ltl?.rr,
            Lens = record.ghz.lrr,
            Firmware = record.ghz.ltt,
            Limit = limit
        };
    }
}

internal static class ChainClassifier
{
    /// <summary>
    /// Buckets keeps label/list pairs in the order they are added. Remaining counts only items left
    /// out of the Shelved and Ambiguous buckets, and stays 0 when the fallback bucket holds the
    /// whole list.
    /// </summary>
    public sealed class Classification<T>
    {
        public List<(string, List<T>)> Buckets = new List<(string, List<T>)>();
        public int Remaining;
    }

    /// <summary>
    /// A null source becomes an empty list and gives an empty result. The values function is called
    /// once per item for the flag test and again for the category, so it should return the same
    /// tuple each time.
    /// </summary>
    public static Classification<T> Classify<T>(IEnumerable<T> items, System.Func<T, (double, double, double)> values)
    {
        List<T> list = items?.ToList() ?? new List<T>();
        var result = new Classification<T>();
        if (list.Count == 0)
        {
            return result;
        }
        System.Func<T, bool> isFlagged;
        isFlagged = item =>
        {
            var tuple = values(item);
            return rtlrr.ll(tuple.Item1, tuple.Item2);
        };
        // When no item is flagged, every item goes into the single fallback bucket.
        if (!list.Any(isFlagged))
        {
            result.Buckets.Add(("Chain is invalid or timestamps cannot be parsed; cannot emit drift across flagged boundaries.", list));
            return result;
        }
        System.Func<T, string> categoryOf;
        categoryOf = item =>
        {
            var tuple = values(item);
            return rtlrr.t(tuple.Item1, tuple.Item2, tuple.Item3);
        };
        // Indexing an ILookup with an absent key yields an empty sequence, so both lists below
        // exist even when no item has that category.
        var lookup = list.ToLookup(categoryOf);
        List<T> shelved = lookup["Shelved"].ToList();
        List<T> ambiguous = lookup["Ambiguous (FG Rev missing)"].ToList();
        // The fallback bucket is also used when items are flagged but none falls into either named
        // category.
        if (shelved.Count == 0)
        {
            if (ambiguous.Count == 0)
            {
                result.Buckets.Add(("Chain is invalid or timestamps cannot be parsed; cannot emit drift across flagged boundaries.", list));
                return result;
            }
        }
        if (shelved.Count > 0)
        {
            result.Buckets.Add(("Shelved", shelved));
        }
        if (ambiguous.Count > 0)
        {
            result.Buckets.Add(("Ambiguous (FG Rev missing)", ambiguous));
        }
        // Items with any other category appear in no bucket and are only counted. For example, 10
        // items with 3 Shelved and 2 Ambiguous give Remaining 5.
        result.Remaining = list.Count - shelved.Count - ambiguous.Count;
        return result;
    }

    /// <summary>
    /// Feeds rt, tl and tr to Classify as the first, second and third values, in that order.
    /// </summary>
    public static Classification<rrtlr> ClassifyRecords(IEnumerable<rrtlr> records)
    {
        IEnumerable<rrtlr> source = records;
        System.Func<rrtlr, (double, double, double)> valuesOf;
        valuesOf = p => (p.rt, p.tl, p.tr);
        return Classify<rrtlr>(source, valuesOf);
    }

    /// <summary>
    /// Matching is exact and case-sensitive, so any other category string returns the text
    /// unchanged.
    /// </summary>
    public static string Describe(string text, string category)
    {
        string described;
        if (category == "Ambiguous (FG Rev missing)")
        {
            described = text + " — Pattern-2 class (" + category + "). Count separately from Pattern-3 (bad data-entry); see Rate-limiter arc 2.1.";
        }
        else if (category == "Shelved")
        {
            described = text + " — Pattern-3 class (bad data-entry). Count separately from Pattern-2; see Rate-limiter arc 1.2.";
        }
        else
        {
            described = text;
        }
        return described;
    }
}
