/*
 * Compares two arrays element by element with the default equality comparer for T. The same
 * reference, including two nulls, counts as equal, while a single null or a length mismatch does
 * not.
 */
using System;
using System.Collections.Generic;

internal static class ArrayComparison
{
    public static bool ArrayEquals<T>(T[] first, T[] second)
    {
        if (first == second)
        {
            return true;
        }
        if (first == null || second == null || first.Length != second.Length)
        {
            return false;
        }
        EqualityComparer<T> comparer = EqualityComparer<T>.Default;
        for (int i = 0; i < first.Length; i++)
        {
            if (!comparer.Equals(first[i], second[i]))
            {
                return false;
            }
        }
        return true;
    }
}
