using System;
using System.Collections.Concurrent;
using NORVOLIO;
using NORVOLIO.Debugging;

namespace NORVOLIO;

// This class is thread safe when the functions which are passed in are thread safe
internal class MemoCache<TKey, TValue> where TValue : class
{
    private Func<TKey, TValue> func;
    private String typeName;

    private NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    private ConcurrentDictionary<TKey, TValue> cache = new ConcurrentDictionary<TKey, TValue>();

    public MemoCache(Func<TKey, TValue> func)
    {
        // No null checks here as it's assumed any errors thrown can can be dealt with when calling the generated function
        // Do not call func.Method.Name as it wreaks mono
        this.func = func;
        this.typeName = typeof(TValue)?.Name?.ToString();
    }

    /// <summary>
    /// A null key returns null because the dictionary cannot hold null keys. Two threads that miss
    /// at once can both call func. The value that was returned is kept from the caller's own call,
    /// so it may differ from the instance that GetOrAdd stored.
    /// </summary>
    public TValue Get(TKey arg)
    {
        // Null arguments are not supported
        if (arg == null)
        {
            return default;
        }

        // Check if we already have the value
        // This is safe to do here as the ConcurrentDictionary is known to be thread safe
        if (this.cache.TryGetValue(arg, out TValue value))
        {
            return value;
        }

        // Calculate the value
        var obj = this.func(arg);

        this.cache.GetOrAdd(arg, obj);

        // Writing every time to logs hugely affects profiling so only write out a message every 100th entry
        if (this.cache.Count % 100 == 0)
        {
            logger.Trace($"Cache size for [{this.typeName}] is now {this.cache.Count}");
        }

        return obj;
    }

    public void Clear()
    {
        this.cache.Clear();
    }
}
