/*
 * Computes a value on first read and returns the cached result after that, until Invalidate clears
 * the flag. A null result is cached too, and if the function throws, the next read calls it again.
 */
using System;

namespace NORVOLIO
{
    internal class LazyValue<T> 
    {
        private T cached;

        public LazyValue(Func<T> func)
        {
            this.func = func;
        }

        public T Value
        {
            get
            {
                if (!this.valid)
                {
                    this.cached = this.func();
                    this.valid = true;
                }

                return this.cached;
            }
        }

        public void Invalidate()
        {
            this.valid = false;
        }

        private readonly Func<T> func;

        private bool valid;
    }
}
