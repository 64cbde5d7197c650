using System;
using System.Collections.Generic;

namespace NORVOLIO.Utils
{
    /// <summary>
    /// Remembers the value the factory made for each key, so each key is built once; a null
    /// result is remembered too. Safe to share between threads.
    /// </summary>
    internal class BufferedLookup<TKey, TValue>
    {
        private readonly Func<TKey, TValue> factory;
        private readonly Dictionary<TKey, TValue> values = new Dictionary<TKey, TValue>();

        public BufferedLookup(Func<TKey, TValue> factory)
        {
            this.factory = factory;
        }

        public TValue Get(TKey key)
        {
            lock (this.values)
            {
                if (!this.values.TryGetValue(key, out TValue value))
                {
                    value = this.factory(key);
                    this.values[key] = value;
                }
                return value;
            }
        }
    }
}
