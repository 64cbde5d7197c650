/*
 * Finds where the derivative of a polynomial crosses zero inside an interval, that is, the
 * critical points of the polynomial passed to the constructor. The nested r holds a sparse
 * polynomial as a power-to-coefficient map and supplies arithmetic, long division, differentiation
 * and evaluation. t builds a Sturm sequence from such a polynomial, then counts and isolates its
 * distinct real roots by bisection. aji holds the shared tolerances. The constructor builds the
 * derivative once, and each call to l builds a fresh Sturm sequence from it.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Linq;

class ltrttl
{
    /// <summary>
    /// Sparse polynomial: only powers with a nonzero coefficient are kept as keys, so an empty map
    /// is the zero polynomial.
    /// </summary>
    class r
    {
        Dictionary<uint, double> coefficients = new Dictionary<uint, double>();
        /// <summary>
        /// Every mutating method sets this back to null, and it is recomputed on the next read; an
        /// empty map reports degree 0, the same as a constant.
        /// </summary>
        uint? degreeCache;
        public uint Degree
        {
            get
            {
                if (degreeCache == null)
                {
                    degreeCache = 0;

                    foreach (uint power in coefficients.Keys)
                        degreeCache = Math.Max(degreeCache.Value, power);
                }
                return degreeCache.Value;
            }
        }

        /// <summary>
        /// Throws for an absent power instead of returning 0, so callers only ask for powers known
        /// to be present, such as Degree of a nonzero polynomial.
        /// </summary>
        public double l(uint l)
        {
            double coefficient;
            if (coefficients.TryGetValue(l, out coefficient))
                return coefficient;

            throw new ArgumentException("Polynomial.GetCoefficient");
        }

        public r foi()
        {
            r clone = new r();

            foreach (uint power in coefficients.Keys)
                clone.coefficients[power] = coefficients[power];

            clone.degreeCache = degreeCache;
            return clone;
        }

        /// <summary>
        /// Adds r to the coefficient of x^l. A new zero term is never stored, and a sum whose
        /// magnitude falls below aji.r (1e-8) removes the term: adding -5 to 5 deletes it, while
        /// adding 1e-9 to 5 keeps 5.000000001.
        /// </summary>
        public void t(uint l, double r)
        {
            if (coefficients.ContainsKey(l) == false)
            {
                if (r != 0)
                {
                    coefficients[l] = r;
                }
            }
            else
            {
                coefficients[l] += r;
                if (Math.Abs(coefficients[l]) < ltrttl.aji.r)
                {
                    coefficients.Remove(l);
                }
            }
            degreeCache = null;
        }
        public void ll(r l)
        {
            foreach (uint power in l.coefficients.Keys)
                this.t(power, l.coefficients[power]);
            degreeCache = null;

        }

        public void lr(uint l, double r)
        {
            this.t(l, -r);
            degreeCache = null;
        }
        public void lt(r l)
        {
            foreach (uint power in l.coefficients.Keys)
                this.lr(power, l.coefficients[power]);
            degreeCache = null;
        }
        /// <summary>
        /// Always builds a new polynomial and leaves this one unchanged; rl(0, -1) is used
        /// elsewhere to negate.
        /// </summary>
        public r rl(uint l, double r)
        {// r * x^l
            r shifted = new r();
            foreach (var term in coefficients)
                shifted.t(term.Key + l, term.Value * r);
            return shifted;
        }
        /// <summary>
        /// Each term c*x^k of this adds a copy of l shifted by k and scaled by c, summed through ll
        /// so that cancelling terms drop out.
        /// </summary>
        public r rr(r l)
        {
            r product = new r();
            foreach (var term in coefficients)
                product.ll(l.rl(term.Key, term.Value));

            return product;
        }


        /// <summary>
        /// Repeated multiplication starting from a copy, so rt(1) returns the copy and rt(3)
        /// multiplies twice; llr never calls it with 0.
        /// </summary>
        public r rt(uint l)
        {
            r power = foi();
            for (int i = 0; i < l - 1; i++)
                power = power.rr(this);

            return power;
        }

        public void tl(r l, out r r, out r t)
        {
            tr(this, l, out r, out t);
        }
        /// <summary>
        /// Long division of l by r; both are cloned, so neither input changes. Each pass divides
        /// the leading terms: (x^2-3x+2)/(x-1) first gives x, leaving -2x+2, then -2, leaving zero.
        /// The loop runs at least once and stops when the remainder's degree drops below the
        /// divisor's.
        /// </summary>
        public static void tr(r l, r r, out r t, out r ll)
        {
            r remainder = l.foi();
            r divisor = r.foi();
            t = new r();

            do
            {
                uint shift = remainder.Degree - divisor.Degree;
                double factor = remainder.l(remainder.Degree) / divisor.l(divisor.Degree);

                t.t(shift, factor);
                remainder.lt(divisor.rl(shift, factor));
            }
            while (remainder.Degree >= divisor.Degree);
            ll = remainder.foi();
        }

        /// <summary>
        /// Drops the constant term and maps c*x^k to k*c*x^(k-1).
        /// </summary>
        public r tt()// dx
        {
            r derive = new r();

            foreach (var term in coefficients)
            {
                if (term.Key == 0)
                    continue;

                derive.t(term.Key - 1, term.Value * term.Key);
            }

            return derive;
        }

        /// <summary>
        /// Sums c*l^k over the stored terms using Math.Pow.
        /// </summary>
        public double lll(double l)
        {
            double v = 0;
            foreach (var term in coefficients)
            {
                v += Math.Pow(l, term.Key) * term.Value;
            }
            return v;
        }

        /// <summary>
        /// Composition: substitutes l for x by adding c*l^k for each term; the constant term is
        /// added directly so rt is never asked for power 0.
        /// </summary>
        public r llr(r l)
        {
            r v = new r();
            foreach (var term in coefficients)
            {
                if(term.Key == 0)
                {
                    r constant = new r();
                    constant.t(term.Key,term.Value);
                    v.ll(constant);
                }
                else
                    v.ll(l.rt(term.Key).rl(0, term.Value));
            }
            return v;
        }
    }

    /// <summary>
    /// Sturm sequence: p0 = p, p1 = p', and each further entry is the negated remainder of dividing
    /// the previous two, ending at the first entry of degree 0. For 2x-3 the sequence is just
    /// [2x-3, 2].
    /// </summary>
    class t
    {
        List<r> sequence;
        public t(r l)
        {
            sequence = new List<r>();
            // A constant has no roots to isolate, so it is rejected; this is what happens when
            // ltrttl is built from a linear or constant polynomial.
            if (l.Degree == 0)
                throw new ArgumentException("ModFocusCurveMathPolynomialContainer() : this.p is convert to number");


            sequence.Add(l.foi());
            sequence.Add(l.tt());

            r quotient, remainder;
            for (r current = sequence[1], previous = sequence[0]; current.Degree > 0; previous = current, current = remainder)
            {
                ltrttl.r.tr(previous, current, out quotient, out remainder);

                // Negating each remainder is what makes this a Sturm chain rather than plain
                // Euclidean remainders.
                remainder = remainder.rl(0, -1);

                sequence.Add(remainder);
            }
        }

        /// <summary>
        /// Values are rounded to aji.t (6) decimals, so tiny values count as zero, and zero entries
        /// are skipped by keeping the last nonzero sign. For 2x-3 the signs at 0 are (-,+), one
        /// change, and at 2 they are (+,+), none.
        /// </summary>
        int CountSignChanges(double l)
        {
            int changes = 0;
            double lastSign = Math.Sign(Math.Round(sequence[0].lll(l), aji.t));
            for (int e = 1; e < sequence.Count; e++)
            {
                double sign = Math.Sign(Math.Round(sequence[e].lll(l), aji.t));
                if (sign * lastSign < 0)
                    changes++;
                if (sign != 0)
                {
                    lastSign = sign;
                }
            }
            return changes;
        }

        /// <summary>
        /// By Sturm's theorem the difference of the two counts is the number of distinct real roots
        /// between l and r; Abs makes argument order irrelevant. For 2x-3 on (0,2) this is 1.
        /// </summary>
        int CountRoots(double l, double r)
        {
            return Math.Abs(this.CountSignChanges(l) - this.CountSignChanges(r));
        }
        /// <summary>
        /// Recursive bisection: an interval with no roots yields null, and once it is narrower than
        /// aji.r it yields its midpoint, rounded to aji.t decimals, only if it holds exactly one
        /// root. The left half is searched first, and the right half is skipped when the left
        /// already supplied eta roots.
        /// </summary>
        public List<double> fok(double l,double r)
        {            
            int eta = this.CountRoots(l, r); 
            if(eta == 0)
                return null;

            double ab = r - l;
            double m = (l + r) /2;

            if (Math.Abs(ab) < aji.r)
            {
                if (eta == 1)
                    return new List<double>() { Math.Round(m, aji.t) };
                else
                    return null;
            }
        
            List<double> partial;
            List<double> roots = new List<double>();
            partial = this.fok(l, m);

            if(partial != null)
            {
                roots.AddRange(partial);
                if (roots.Count == eta)
                    return roots;
            }

            partial = this.fok(m, r);

            if (partial != null)
                roots.AddRange(partial);

            if (roots.Count > 0)
                return roots;

            return null;
        }
    }
    /// <summary>
    /// r (1e-8) serves as both the coefficient cut-off and the bisection width, and t (6) is the
    /// rounding digit count; l is only used to derive r.
    /// </summary>
    static class aji
    {
        public static double l, r;
        public static int t;
        static aji()
        {
            l = 1e-5;
            r = l / 1000;
            t = 6;
        }
    }

    r derivative;

    /// <summary>
    /// l lists coefficients from the highest power down, so {1, -3, 2} is x^2-3x+2, and the stored
    /// derivative is 2x-3.
    /// </summary>
    public ltrttl(double[] l)
    {
        int degree, index = 0;
        for (derivative = new r(), degree = l.Length -1; index < l.Length; index++)
            derivative.t((uint)(degree - index), l[index]);

        derivative = derivative.tt();
    }

    /// <summary>
    /// Returns the critical points of the input polynomial between l and r, or null when none is
    /// found.
    /// </summary>
    public List<double> l(double l, double r) 
    {
        if (derivative == null)
        {
            logger.WriteText2("MFCMathPolynomialContainer.SolvePolynomial: Unable to solve. ","See next log.");
            return null;
        }

        t sturm = new t(derivative);
        return sturm.fok(l, r);
    }

    static Logger logger = LogManager.GetCurrentClassLogger();
}
