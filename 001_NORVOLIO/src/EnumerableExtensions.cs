/*
 * Sequence helpers: picking one element at random in a single pass, and testing a sequence for
 * being null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal static class EnumerableExtensions
{
    public static T RandomElement<T>(this IEnumerable<T> source, Random random)
    {
        T result = default(T);
        int count = 0;
        foreach (T item in source)
        {
            count++;
            // The k-th item replaces the pick with chance 1/k, so each of n items ends up chosen
            // with chance 1/n without n being known beforehand.
            if (random.Next(count) == 0)
            {
                result = item;
            }
        }
        // The emptiness check follows the loop because the count is only known after one pass.
        if (count == 0)
        {
            throw new InvalidOperationException("Sequence was empty");
        }
        return result;
    }

    public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
    {
        if (source == null)
        {
            return true;
        }
        return !source.Any();
    }
}
