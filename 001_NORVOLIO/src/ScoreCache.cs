/*
 * Process-wide store of optional scores keyed by string, with every access taken under one lock. A
 * key must be registered before Update stores anything, and a newly registered key starts with a
 * null score. Null keys are treated as the empty string throughout. GetKey derives the key for an
 * item.
 */
using System;
using System.Collections.Generic;

internal static class ScoreCache
{
    /// <summary>
    /// A null value means the key is registered but has no score yet; Get returns null both for
    /// that and for unknown keys, so use Contains to tell them apart.
    /// </summary>
    private static readonly Dictionary<string, double?> scores = new Dictionary<string, double?>();
    private static readonly object scoresLock = new object();

    public static string GetKey(tltlrl item)
    {
        string value;
        try
        {
            // Falls back to rltlt() when the primary value is null or empty; a null item gives "".
            if (item == null || (value = item.rltlr()?.trltt()) == null || string.IsNullOrEmpty(value))
            {
                return item?.rltlt() ?? "";
            }

            return value;
        }
        catch (Exception exception)
        {
            // Any failure yields "", so it shares a slot with null keys.
            return "";
        }
    }

    public static void Register(string key)
    {
        lock (scoresLock)
        {
            // Registering an existing key keeps its score.
            if (!scores.ContainsKey(key ?? ""))
            {
                scores[key ?? ""] = null;
            }
        }
    }

    public static void Update(string key, double? score)
    {
        lock (scoresLock)
        {
            // Only positive scores are stored; null, zero or negative values and unregistered keys
            // are ignored.
            if (scores.ContainsKey(key ?? "") && score > 0d)
            {
                scores[key ?? ""] = score;
            }
        }
    }

    public static bool Contains(string key)
    {
        lock (scoresLock)
        {
            return scores.ContainsKey(key ?? "");
        }
    }

    public static double? Get(string key)
    {
        lock (scoresLock)
        {
            return scores.TryGetValue(key ?? "", out var value) != true ? null : value;
        }
    }

    public static bool DiffersSignificantly(double first, double second)
    {
        // Inclusive threshold: 10 and 13 differ, while 10 and 12.9 do not.
        return Math.Abs(first - second) >= 3d;
    }

    public static void Clear()
    {
        lock (scoresLock)
        {
            scores.Clear();
        }
    }
}
