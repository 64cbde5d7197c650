using System;

namespace NORVOLIO
{
    class rrlttt<T0> where T0 : class
    {
        private Func<rrtlrl, T0> ggd;
        private rrtlrr<ltttllt<T0>> ggc = new rrtlrr<ltttllt<T0>>();
        public rrlttt(Func<rrtlrl, T0> l)
        {
            ggd = l;
        }
    
        /// <summary>
        /// Builds the cached wrapper for an item on first request. A later call for the same item
        /// reuses it until r clears that entry.
        /// </summary>
        public T0 l(rrtlrl l)
        {
            if (ggc.r(l) == null)
            {
                ggc.t(l, new ltttllt<T0>(() => ggd.Invoke(l)));
            }
            ltttllt<T0> a = ggc.r(l);
            if (a == null)
            {
                return default(T0);
            }
            return a.l();
        }
        /// <summary>
        /// Releases the cached wrapper for one item and stores null, so the next l call builds a
        /// fresh one.
        /// </summary>
        public void r(rrtlrl l)
        {
            if (ggc.r(l) != null)
            {
                ggc.r(l).r();
                ggc.t(l, null);
            }
        }
        /// <summary>
        /// Releases every cached wrapper but leaves the entries in place.
        /// </summary>
        public void t()
        {
            ltttllt<T0>[] a = ggc.l();
            if (a != null)
            {
                foreach (ltttllt<T0> e in a)
                {
                    if (e != null)
                    {
                        e.r();
                    }
                }
            }
        }
    }
}
