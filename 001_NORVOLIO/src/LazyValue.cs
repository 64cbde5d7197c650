/*
 * Caches what a factory returns, calling the factory on the first Get and again after Reset clears
 * the cache.
 */
using System;

internal class LazyValue<T> where T : class
{
    private NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    private T value;

    private Func<T> factory;

    private string typeName;

    public LazyValue(Func<T> factory)
    {
        this.factory = factory;
        typeName = typeof(T)?.Name?.ToString();
    }

    public T Get()
    {
        // Null means not cached, so a factory that returns null runs on every Get.
        if (value == null)
        {
            value = factory();
        }
        return value;
    }

    public void Reset()
    {
        value = null;
    }
}
