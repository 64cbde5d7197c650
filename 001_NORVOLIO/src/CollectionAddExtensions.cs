/*
 * Extension methods that add an entry only when there is something to add: a non-null reference,
 * or a nullable struct that has a value, which is unwrapped before it is stored.
 */
using System.Collections.Generic;

internal static class CollectionAddExtensions
{
    public static void AddIfNotNull<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value) where TValue : class
    {
        if (value != null)
        {
            // Dictionary.Add still throws if the key is already present.
            dictionary.Add(key, value);
        }
    }

    public static void AddIfNotNull<T>(this List<T> list, T item) where T : class
    {
        if (item != null)
        {
            list.Add(item);
        }
    }

    public static void AddIfHasValue<T>(this List<T> list, T? item) where T : struct
    {
        if (item.HasValue)
        {
            list.Add(item.Value);
        }
    }
}
