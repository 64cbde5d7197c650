/*
 * Holds items decoded from a byte array into data and exposes them as four groups merged into one
 * list. Each group drops items whose goq lies outside the data's range list, widened by 1%. r
 * computes, for each item, four measurements divided by a reference measurement, scales each
 * series to its maximum and stores the results keyed by gop in an aqu. That aqu returns aqt
 * summaries (mean, median and spread), either raw or as log base 2. The constructor fills data
 * first and builds analysis last.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORVOLIO.Debugging;

internal class rrttrt : rrrltt
{
    /// <summary>
    /// Summary of four values: lt is the mean, rl the median (the mean of the two middle values)
    /// and rr the spread. Example: 1, 4, 2, 8 sort to 1, 2, 4, 8, giving 3.75, 3 and 7.
    /// </summary>
    public class aqt
    {
        public double l;

        public double r;

        public double t;

        public double ll;

        /// <summary>
        /// Sorted once in the constructor. rl and rr read this list, while lt reads the public
        /// fields.
        /// </summary>
        private List<double> sorted;

        public double lt => (l + r + t + ll) / 4.0;

        public double rl => (sorted[1] + sorted[2]) / 2.0;

        public double rr => sorted.Max() - sorted.Min();

        public aqt(double l, double r, double t, double ll)
        {
            this.l = l;
            this.r = r;
            this.t = t;
            this.ll = ll;
            this.sorted = new List<double>();
            this.sorted.Add(this.l);
            this.sorted.Add(this.r);
            this.sorted.Add(this.t);
            this.sorted.Add(this.ll);
            this.sorted.Sort();
        }
    }

    /// <summary>
    /// Four parallel dictionaries filled with the same key, one for each measurement series.
    /// </summary>
    public class aqu
    {
        private Dictionary<double, double> firstValues = new Dictionary<double, double>();

        private Dictionary<double, double> secondValues = new Dictionary<double, double>();

        private Dictionary<double, double> thirdValues = new Dictionary<double, double>();

        private Dictionary<double, double> fourthValues = new Dictionary<double, double>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each key can be added only once.
        /// </summary>
        public void l(double l, double r, double t, double ll, double lr)
        {
            firstValues.Add(l, r);
            secondValues.Add(l, t);
            thirdValues.Add(l, ll);
            fourthValues.Add(l, lr);
        }

        public aqt r(double l)
        {
            return new aqt(firstValues[l], secondValues[l], thirdValues[l], fourthValues[l]);
        }

        /// <summary>
        /// Takes log base 2 of each value, so 8 becomes 3 and 0 becomes negative infinity.
        /// </summary>
        public aqt t(double l)
        {
            return new aqt(Math.Log(firstValues[l], 2.0), Math.Log(secondValues[l], 2.0), Math.Log(thirdValues[l], 2.0), Math.Log(fourthValues[l], 2.0));
        }

        public double[] ll()
        {
            return firstValues.Keys.ToArray();
        }
    }

    private static Logger logger = LogManager.GetCurrentClassLogger();

    private tllrtl data;

    private IEnumerable<double> cachedValues;

    private rrtttl analysis;

    public override rrrrlt ltrtt()
    {
        return new NORVOLIO.FoCal.Core.Logging.Reports.rrtttr(ghd);
    }

    public override bool lttt => true;

    /// <summary>
    /// True only when the first group, t, still has an item after filtering.
    /// </summary>
    public override bool ltrr => t?.Any() ?? false;

    public override IEnumerable<rrrrtr> lttl => l;

    protected override IEnumerable<rrtrll> lttr => l;

    public override rltrrtl ltrt => data;

    /// <summary>
    /// Every access filters all four groups again and builds a new list in the order t, ll, lr, lt.
    /// </summary>
    public List<rrtrll> l
    {
        get
        {
            List<rrtrll> list = new List<rrtrll>();
            list.AddRange(t);
            list.AddRange(ll);
            list.AddRange(lr);
            list.AddRange(lt);
            return list;
        }
    }

    /// <summary>
    /// With the range {100, 200}, items are kept when 99 &lt; goq &lt; 202. With no range list, the
    /// input is returned unfiltered.
    /// </summary>
    private IEnumerable<rrtrll> FilterToRange(IEnumerable<rrtrll> l)
    {
        List<double> range = rr;
        if (range == null)
        {
            return l;
        }

        double minimum = range.Min() * 0.99;
        double maximum = range.Max() * 1.01;
        return l.Where((rrtrll item) =>
        {
            double? value = item?.gnv?.goq;
            // Items without a goq value are always kept.
            return !value.HasValue || (value.Value > minimum && value.Value < maximum);
        });
    }

    public rrtrll[] t => FilterToRange(data?.hfg).ToArray();

    public rrtrll[] ll => FilterToRange(data?.t).ToArray();

    public rrtrll[] lr => FilterToRange(data?.ll).ToArray();

    public rrtrll[] lt => FilterToRange(data?.lr).ToArray();

    public bool rl => lr?.Any() ?? false;

    public List<double> rr => data?.hff;

    /// <summary>
    /// Holds the distinct goq values in l. They are built on the first read and reused afterwards.
    /// </summary>
    public IEnumerable<double> rt
    {
        get
        {
            if (l == null)
            {
                return null;
            }

            if (cachedValues == null)
            {
                HashSet<double> hashSet = new HashSet<double>();
                foreach (rrtrll item in l)
                {
                    if (item?.gnv != null)
                    {
                        hashSet.Add(item.gnv.goq);
                    }
                }

                cachedValues = hashSet;
            }

            return cachedValues;
        }
    }

    public override rrrrlr rlll => analysis;

    /// <summary>
    /// The first pass collects each ratio series so its maximum is known. The second pass divides
    /// each item's ratio by that maximum, so the largest value in each series becomes 1.
    /// </summary>
    public aqu r()
    {
        List<double> firstRatios = new List<double>();
        List<double> secondRatios = new List<double>();
        List<double> thirdRatios = new List<double>();
        List<double> fourthRatios = new List<double>();
        foreach (rrtrll item in l)
        {
            if (item?.goe == null)
            {
                continue;
            }

            double reference = item.goe.lr.lr;
            firstRatios.Add(item.goe.l.lr / reference);
            secondRatios.Add(item.goe.r.lr / reference);
            thirdRatios.Add(item.goe.t.lr / reference);
            fourthRatios.Add(item.goe.ll.lr / reference);
        }

        aqu result = new aqu();
        // The second pass handles exactly the items that contributed ratios in the first pass, so
        // the Max calls never see an empty list.
        foreach (rrtrll l in this.l)
        {
            if (l != null && l.goe != null)
            {
                double reference = l.goe.lr.lr;
                double firstMax = firstRatios.Max();
                double secondMax = secondRatios.Max();
                double thirdMax = thirdRatios.Max();
                double fourthMax = fourthRatios.Max();
                // The results are keyed by gop, and a repeated gop makes aqu.l throw.
                result.l(l.gnv.gop, l.goe.l.lr / reference / firstMax, l.goe.r.lr / reference / secondMax, l.goe.t.lr / reference / thirdMax, l.goe.ll.lr / reference / fourthMax);
            }
        }

        return result;
    }

    /// <summary>
    /// True only when ghb is set and at least five items remain after filtering.
    /// </summary>
    public override bool ltrtr(aos l)
    {
        if (this.l != null && ghb != null && this.l.Count >= 5)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// data is decoded from the byte array t with this instance passed in. analysis is created
    /// last, after data and ghh are set.
    /// </summary>
    public rrttrt(rrrrll l, tllrrr r, byte[] t, Dictionary<int, object> ll)
    {
        ghd = l;
        ghb = r;
        this.data = new tllrtl();
        this.data.r(t, this);
        ghh = ll;
        this.analysis = new rrtttl(this);
    }
}
