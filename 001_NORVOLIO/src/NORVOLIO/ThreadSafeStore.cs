/*
 * Holds one reference behind a lock and passes it through a caller-supplied function both when
 * storing and when reading. Update stores the function's result, and Value returns the function
 * applied to the stored object. Clear resets the reference to null, so IsEmpty then reports true.
 */
using System;
using NORVOLIO.Debugging;

namespace NORVOLIO;

// This class is thread safe when the methods used here are thread safe
internal class ThreadSafeStore<T> where T : class
{
    private String typeName;

    private T stored;
    private Func<T, T> updateFunction;

    private NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    private object sync = new object(); // sync

    public ThreadSafeStore(Func<T, T> updateFunction)
    {
        this.updateFunction = updateFunction;
        // Do not call func.Method.Name as it wreaks mono
        this.typeName = typeof(T)?.Name?.ToString();
    }

    public void Update(T obj)
    {
        logger.Trace($"Updating TSS [{this.typeName}]");

        lock (this.sync)
        {
            this.stored = this.updateFunction(obj);
        }
    }

    public bool IsEmpty()
    {
        lock (this.sync)
        {
            return this.stored == null;
        }
    }

    public void Clear()
    {
        logger.Trace($"Clearing TSS [{this.typeName}]");

        lock (this.sync)
        {
            this.stored = default;
        }
    }

    // This may return null
    public T Value
    {
        get
        {
            lock (this.sync)
            {
                if (this.stored == null)
                {
                    return default;
                }

                logger.Trace($"Returning Value for TSS [{this.typeName}]");

                // The function runs again on every read while the lock is held, so a slow function
                // blocks Update, Clear and other readers until it returns.
                return this.updateFunction(this.stored);
            }
        }
    }
}
