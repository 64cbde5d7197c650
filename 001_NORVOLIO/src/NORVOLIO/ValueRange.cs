/*
 * Represents an inclusive range between two comparable values. The two-argument constructor orders
 * its arguments, but the parameterless constructor and the public setters do not. That is why
 * IsValid, IsWithin and Encloses check Min against Max before using the range. Extend grows the
 * bounds to include a value.
 */
using System;
using System.Linq;

namespace NORVOLIO
{
    internal class ValueRange<T> where T : struct, IComparable<T>
    {
        private T min;
        private T max;

        public ValueRange()
        {
        }

        public ValueRange(T a, T b)
        {
            // Arguments may come in either order: (5, 2) yields Min 2 and Max 5.
            if (a.CompareTo(b) < 0)
            {
                this.Min = a;
                this.Max = b;
            }
            else
            {
                this.Min = b;
                this.Max = a;
            }
        }

        public T Min
        {
            get => min;
            set => min = value;
        }

        public T Max
        {
            get => max;
            set => max = value;
        }

        public override string ToString()
        {
            return string.Format("[{0} - {1}]", this.Min, this.Max);
        }

        public override int GetHashCode()
        {
            return this.Min.GetHashCode() ^ (int)3434886 ^ this.Max.GetHashCode();
        }

        public static ValueRange<T> FromNullable(Nullable<T> nullableMin, Nullable<T> nullableMax)
        {
            // Both bounds are required; one missing bound yields null rather than an open-ended
            // range.
            if (nullableMin.HasValue && nullableMax.HasValue)
            {
                return new ValueRange<T>(nullableMin.Value, nullableMax.Value);
            }

            return null;
        }

        public bool IsValid()
        {
            return this.Min.CompareTo(this.Max) <= 0;
        }

        public bool Contains(T val)
        {
            // Both ends are inclusive, so [2 - 5] contains 2 and 5.
            return this.Min.CompareTo(val) <= 0 && val.CompareTo(this.Max) <= 0;
        }

        public bool IsWithin(ValueRange<T> other)
        {
            // a.IsWithin(b) gives the same answer as b.Encloses(a), and both are false if either
            // range has Min above Max.
            return this.IsValid() && other.IsValid() && other.Contains(this.Min) && other.Contains(this.Max);
        }

        public bool Encloses(ValueRange<T> other)
        {
            return this.IsValid() && other.IsValid() && this.Contains(other.Min) && this.Contains(other.Max);
        }

        public override bool Equals(object other)
        {
            var otherRange = other as ValueRange<T>;

            if (otherRange != null)
            {
                if (this.Min.CompareTo(otherRange.Min) == 0)
                {
                    return this.Max.CompareTo(otherRange.Max) == 0;
                }

                return false;
            }
            else
            {
                return false;
            }
        }

        public void Extend(T val)
        {
            // For a range [2 - 5], Extend(7) gives [2 - 7] and Extend(1) then gives [1 - 7]; a
            // value already inside leaves the range unchanged.
            if (val.CompareTo(this.Min) < 0)
            {
                this.Min = val;
            }

            if (val.CompareTo(this.Max) > 0)
            {
                this.Max = val;
            }
        }
    }
}
