/*
 * Caches one lazily built value per rrtlrl key in a FoCalIndex.MeasurementSet, using the factory
 * given to the constructor. l creates the entry on first request, r drops a single entry, and t
 * resets every held value without removing any entries.
 */
using System;

namespace NORVOLIO
{
    class rrlttt<T0> where T0 : class
    {
        private Func<rrtlrl, T0> ggd;
        private FoCalIndex.MeasurementSet<global::LazyValue<T0>> ggc = new FoCalIndex.MeasurementSet<global::LazyValue<T0>>();
        public rrlttt(Func<rrtlrl, T0> l)
        {
            ggd = l;
        }
    
        /// <summary>
        /// The lambda captures the key, so each LazyValue always calls the factory for its own
        /// rrtlrl.
        /// </summary>
        public T0 l(rrtlrl l)
        {
            if (ggc.Get(l) == null)
            {
                ggc.Set(l, new global::LazyValue<T0>(() => ggd.Invoke(l)));
            }
            global::LazyValue<T0> a = ggc.Get(l);
            if (a == null)
            {
                return default(T0);
            }
            return a.Get();
        }
        /// <summary>
        /// Resets the cached value before storing null, so the next call to l finds no entry and
        /// stores a new LazyValue.
        /// </summary>
        public void r(rrtlrl l)
        {
            if (ggc.Get(l) != null)
            {
                ggc.Get(l).Reset();
                ggc.Set(l, null);
            }
        }
        public void t()
        {
            global::LazyValue<T0>[] a = ggc.ToArray();
            if (a != null)
            {
                foreach (global::LazyValue<T0> e in a)
                {
                    if (e != null)
                    {
                        e.Reset();
                    }
                }
            }
        }
    }
}
