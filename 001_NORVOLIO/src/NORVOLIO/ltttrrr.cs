/*
 * Holds two numeric types. Histogram maps each integer value to how often it occurs and keeps that
 * map ordered by value. From the map it derives peak, total, median, quartiles, mean, mode,
 * population standard deviation and skewness. A Histogram is built from a count map, from raw
 * values through FromValues, or by deserialisation, and each path ends in Recalculate. Fraction is
 * an immutable numerator and denominator pair that is neither reduced nor checked on construction.
 * It converts to other numeric types through its double or decimal value and compares by decimal
 * value.
 */
global using lttttlt = NORVOLIO.Fraction;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO
{
    internal class Histogram : rltrrtt
    {
        private const int SerialisationVersion = 1;

        /// <summary>
        /// Keys are the observed values and values their frequencies; Counts stays null after the
        /// parameterless constructor until deserialisation fills it.
        /// </summary>
        public IDictionary<int, int> Counts { get; private set; }

        public int PeakCount { get; private set; }

        public int PeakValue { get; private set; }

        public int Total { get; private set; }

        public Histogram() : base(SerialisationVersion, true)
        {
        }

        public Histogram(IDictionary<int, int> counts) : base(SerialisationVersion, true)
        {
            this.Counts = counts;
            this.Recalculate();
        }

        protected override void DoDeserialisation(rltrrrr reader)
        {
            // Only the count map is stored, so peak and total are rebuilt by Recalculate after
            // reading, as the constructor does.
            this.Counts = rltrtll.lr<int, int>(reader, () => reader.lrrttr(), () => reader.lrrttr());
            this.Recalculate();
        }

        protected override void DoSerialisation(rltrrrt writer)
        {
            rltrtll.t<int, int>(writer, this.Counts, key => writer.lrrltl(key), count => writer.lrrltl(count));
        }

        public static Histogram FromValues(IEnumerable<int> values, int? min = null, int? max = null)
        {
            var counts = new Dictionary<int, int>();

            // Values outside the optional inclusive bounds are dropped: [1, 2, 2, 9] with max 5
            // gives {1: 1, 2: 2}.
            foreach (int value in values)
            {
                if (min.HasValue && value < min.Value)
                {
                    continue;
                }

                if (max.HasValue && value > max.Value)
                {
                    continue;
                }

                if (!counts.ContainsKey(value))
                {
                    counts.Add(value, 1);
                }
                else
                {
                    counts[value]++;
                }
            }

            return new Histogram(counts);
        }

        private void Recalculate()
        {
            // A null or empty map leaves PeakCount, PeakValue and Total unchanged, which is zero
            // on a new instance.
            if (this.Counts == null)
            {
                return;
            }

            if (this.Counts.Count == 0)
            {
                return;
            }

            // Replaces Counts with a new dictionary in ascending key order, the order in which
            // Median, Quartile and Mode walk the entries. Later changes to the dictionary passed
            // in are therefore not seen.
            this.Counts = this.Counts.OrderBy(pair => pair.Key).ToDictionary(pair => pair.Key, pair => pair.Value);

            int? peakCount = null;
            int? peakValue = null;
            int total = 0;

            foreach (var pair in this.Counts)
            {
                // Strictly greater wins, so on a tie the smaller value stays the peak: {3: 2, 5:
                // 4, 7: 4} gives PeakCount 4 and PeakValue 5.
                if (!peakCount.HasValue || pair.Value > peakCount.Value)
                {
                    peakCount = pair.Value;
                    peakValue = pair.Key;
                }

                total += pair.Value;
            }

            this.PeakCount = peakCount.Value;
            this.PeakValue = peakValue.Value;
            this.Total = total;
        }

        public int CountOf(int value)
        {
            if (this.Counts.TryGetValue(value, out int count))
            {
                return count;
            }

            return 0;
        }

        public int Median
        {
            get
            {
                // Returns the first value whose running count reaches half the total, rounded up.
                // For {1: 1, 2: 2, 9: 1}, Total 4 gives half 2, and the running count reaches 3 at
                // value 2. An empty map throws.
                int half = (this.Total + 1) / 2;
                int running = 0;

                foreach (var pair in this.Counts)
                {
                    running += pair.Value;
                    if (running >= half)
                    {
                        return pair.Key;
                    }
                }

                throw new Exception("Failed to determine median");
            }
        }

        public bool HasData()
        {
            return this.Counts.Any();
        }

        public int Quartile(int quartile)
        {
            // target is ceil(Total * quartile / 4) for non-negative input; with {1: 1, 2: 2, 9:
            // 1}, quartile 1 targets 1 and returns 1, and quartile 3 targets 3 and returns 2.
            int target = (this.Total * quartile + 3) / 4;
            int running = 0;

            foreach (var pair in this.Counts)
            {
                running += pair.Value;
                if (running >= target)
                {
                    return pair.Key;
                }
            }

            // Reached only when the running count never meets the target, such as for a quartile
            // above 4; an empty map makes Max throw.
            return this.Counts.Keys.Max();
        }

        public double Mean
        {
            get
            {
                long count = 0;
                double sum = 0.0;

                foreach (var pair in this.Counts)
                {
                    int frequency = pair.Value;
                    // Weights each value by its frequency: for {1: 1, 2: 2, 9: 1} the sum is 14
                    // over 4 entries, giving 3.5. An empty map gives 0.
                    sum += pair.Key * frequency;
                    count += frequency;
                }

                if (count != 0)
                {
                    return sum / count;
                }

                return 0.0;
            }
        }

        public int Mode
        {
            // OrderByDescending is stable, so among equally frequent values the smallest wins; an
            // empty map makes First throw.
            get { return this.Counts.OrderByDescending(pair => pair.Value).First().Key; }
        }

        public double Skewness
        {
            // Pearson's median skewness, 3 (mean − median) / standard deviation: for {1: 1, 2: 2,
            // 9: 1} that is 3 × 1.5 / 3.20 ≈ 1.41. A zero deviation gives infinity or NaN.
            get { return 3.0 * (this.Mean - this.Median) / this.StandardDeviation; }
        }

        public double StandardDeviation
        {
            get
            {
                double sumOfSquares = 0.0;
                int count = 0;

                foreach (var pair in this.Counts)
                {
                    int frequency = pair.Value;
                    double diff = pair.Key - this.Mean;
                    sumOfSquares += diff * diff * frequency;
                    count += frequency;
                }

                if (count != 0)
                {
                    // Divides by the total frequency rather than one less, giving the population
                    // deviation. For the example map the squared deviations sum to 41, so the
                    // result is √(41 / 4) ≈ 3.20.
                    return Math.Sqrt(sumOfSquares / count);
                }

                return 0.0;
            }
        }
    }

    /// <summary>
    /// Fields are readonly and set only by the constructor, so every operation returns a new
    /// Fraction; the default value is 0/0.
    /// </summary>
    internal struct Fraction : IConvertible, IEquatable<Fraction>
    {
        private readonly long denominator;
        private readonly long numerator;

        public Fraction(long numerator, long denominator)
        {
            this.numerator = numerator;
            this.denominator = denominator;
        }

        public long Denominator
        {
            get { return this.denominator; }
        }

        public long Numerator
        {
            get { return this.numerator; }
        }

        public double Double()
        {
            // A zero numerator returns 0 even when the denominator is also zero, avoiding NaN for
            // 0/0; any other n/0 gives positive or negative infinity.
            if (this.numerator == 0)
            {
                return 0;
            }

            return (double)this.numerator / this.denominator;
        }

        public float Float()
        {
            if (this.numerator == 0)
            {
                return 0;
            }

            return (float)this.numerator / this.denominator;
        }

        public byte Byte()
        {
            // The integer conversions truncate the double toward zero: 7/2 becomes 3 and -7/2
            // becomes -3.
            return (byte)this.Double();
        }

        public sbyte SByte()
        {
            return (sbyte)this.Double();
        }

        public int Int32()
        {
            return (int)this.Double();
        }

        public uint UInt32()
        {
            return (uint)this.Double();
        }

        public long Int64()
        {
            return (long)this.Double();
        }

        public ulong UInt64()
        {
            return (ulong)this.Double();
        }

        public short Int16()
        {
            return (short)this.Double();
        }

        public ushort UInt16()
        {
            return (ushort)this.Double();
        }

        public decimal Decimal()
        {
            // Guards the division, which would throw DivideByZeroException for decimal; otherwise
            // 1/4, for example, gives 0.25.
            if (this.denominator == 0)
            {
                return 0;
            }

            return (decimal)this.numerator / this.denominator;
        }

        public bool Bool()
        {
            return this.numerator != 0 && this.denominator != 0;
        }

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            return this.Bool();
        }

        /// <summary>
        /// Char, DateTime and arbitrary-type conversions are refused with NotSupportedException, so
        /// Convert.ChangeType to those types fails.
        /// </summary>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return this.SByte();
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return this.Byte();
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return this.Int16();
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return this.UInt16();
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return this.Int32();
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return this.UInt32();
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return this.Int64();
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return this.UInt64();
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return this.Float();
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return this.Double();
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return this.Decimal();
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            throw new NotSupportedException();
        }


        public Fraction Reciprocal
        {
            // Swaps the parts without checks, so the reciprocal of 0/5 is 5/0.
            get { return new Fraction(this.denominator, this.numerator); }
        }

        public bool IsInt
        {
            get { return this.denominator == 1 || (this.denominator != 0 && this.numerator % this.denominator == 0) || (this.denominator == 0 && this.numerator == 0); }
        }

        public bool IsInfinity
        {
            get { return this.denominator == 0 || this.numerator == 0; }
        }

        public override string ToString()
        {
            return string.Concat(this.numerator.ToString(), "/", this.denominator.ToString());
        }

        public string ToString(IFormatProvider provider)
        {
            return string.Concat(this.numerator.ToString(provider), "/", this.denominator.ToString(provider));
        }

        public string ToString(bool reduce = true, IFormatProvider provider = null)
        {
            // Shows n/0 raw, e.g. "5/0"; without this branch the divisor step below would turn it
            // into "1/0".
            if (this.denominator == 0 && this.numerator != 0)
            {
                return this.ToString(provider);
            }

            if (this.IsInt)
            {
                // Whole values print as integers through Int32, so 6/3 prints "2" and 0/0 prints
                // "0".
                return this.Int32().ToString(provider);
            }

            // Example: -2/4 has 4 % -2 == 0, so it becomes 1/-2, which the branch below prints as
            // "-0.5".
            if (this.numerator != 1 && this.denominator % this.numerator == 0)
            {
                // All integer numbers should have been caught above. This step is needed when it's something like -0.5
                long n = this.denominator / this.numerator;

                return new Fraction(1, n).ToString(reduce, provider);
            }

            var fraction = this.Reduce();
            if (reduce)
            {
                // A decimal string shorter than five characters is preferred, so 3/4 prints "0.75"
                // while 1/3 falls back to "1/3". With reduce false, this step always prints the
                // reduced fraction.
                string ds = fraction.Double().ToString(provider);
                if (ds.Length < 5)
                {
                    return ds;
                }
            }

            return fraction.ToString(provider);
        }

        /// <summary>
        /// Equality compares decimal values, so 1/2 equals 2/4. Any zero denominator converts to 0,
        /// so 5/0 equals 0/1. The hash code uses the decimal value, so equal values hash
        /// alike. Use EqualFraction when the exact pair must match.
        /// </summary>
        public bool Equals(Fraction obj)
        {
            return obj.Decimal().Equals(this.Decimal());
        }

        public bool EqualFraction(Fraction obj)
        {
            return this.denominator == obj.denominator && this.numerator == obj.numerator;
        }

        public override bool Equals(object other)
        {
            if (other == null)
            {
                return false;
            }

            if (other is Fraction)
            {
                var casted = (Fraction)other;
                return this.Equals(casted);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return this.Decimal().GetHashCode();
        }

        internal static long GetGCD(long a, long  b)
        {
            // Always work on positive numbers.
            a = a < 0 ? -a : a;
            b = b < 0 ? -b : b;

            // Euclid's algorithm by remainders: GetGCD(12, -18) works on 12 and 18, reduces 18 to
            // 6 and then 12 to 0, and returns 6. GetGCD(0, 0) returns 0.
            while (a != 0 && b != 0)
            {
                if (a > b)
                {
                    a %= b;
                }
                else
                {
                    b %= a;
                }
            }

            return a == 0 ? b : a;
        }

        public Fraction Reduce()
        {
            long gcd = GetGCD(this.numerator, this.denominator);

            // Divides both parts by their greatest common divisor, so 6/-8 becomes 3/-4 with the
            // sign left on the denominator. 0/0 throws DivideByZeroException because the divisor
            // is 0.
            return new Fraction(this.numerator / gcd, this.denominator / gcd);
        }

        public static bool operator ==(Fraction a, Fraction b)
        {
            // object.Equals boxes both sides and ends in Equals(Fraction), so == compares decimal
            // values and 1/2 == 2/4 is true.
            return object.Equals(a, b);
        }

        public static bool operator !=(Fraction a, Fraction b)
        {
            return !object.Equals(a, b);
        }

        public static bool ParseString(string str, out Fraction value)
        {
            value = new Fraction();
            // "3/4" gives 3/4 and "6/0" is accepted with a zero denominator, while "1.5/2" or
            // "1/2/3" return false with value left at 0/0.
            string[] parts = str.Split('/');

            // There should only be two parts which are Ints.
            if (parts.Length == 2 && long.TryParse(parts[0], out long n) && long.TryParse(parts[1], out long d))
            {
                value = new Fraction(n, d);
                return true;
            }

            return false;
        }

    }
}
