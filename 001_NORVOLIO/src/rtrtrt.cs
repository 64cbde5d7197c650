/*
 * Wraps one block of shot data (a tlllll loaded from a byte array in the constructor, with this
 * object passed in) and exposes its shots, their groups and aperture-based views of them. AllShots
 * flattens the parent shot, the extra and later points and every keyed group into one cached
 * array, and the base-class overrides lttl, lttr, ltrr and ltrtr all read through it. Groups come
 * either from stored values on each shot, when the data says they are specified, or from
 * BuildSplitGroups, which splits each keyed group at the widest aperture and caches the result
 * lazily. BuildRelativeValues turns four goe channels into normalized ratios filed by aperture in
 * a ValueSet, which ValueSummary reduces to four-number statistics.
 */
using NORVOLIO.FoCal.Core.Reporting;
using System;
using System.Linq;
using System.Collections.Generic;

internal class rtrtrt : rrrltt
{
	/// <summary>
	/// Created and loaded once in the constructor and never reassigned; every shot, group and
	/// aperture view reads from it.
	/// </summary>
	private readonly tlllll data;

    public override rrrrlt ltrtt()
    {
        return new rtrttr(this.ghd);
    }

    public override bool lttt
    {
        get
        {
            return true;
        }
    }

    public override bool ltrr
    {
        get
        {
            // True only when AllShots collected at least one shot, because AllShots returns null
            // rather than an empty list when nothing was found.
            return this.lttr != null;
        }
    }

    public override IEnumerable<rrrrtr> lttl
    {
        get
        {
            return this.AllShots;
        }
    }

    protected override IEnumerable<rrtrll> lttr
    {
        get
        {
            return this.AllShots;
        }
    }

    public IEnumerable<rrtrll> PrimaryShots
    {
        get
        {
            return this.data.ExtraPoints;
        }
    }

    public IEnumerable<rrtrll> SecondaryShots
    {
        get
        {
            return this.data.LaterPoints;
        }
    }

    public IEnumerable<List<tlllll.BandAverage>> Curves
    {
        get
        {
            return this.data.PointBands;
        }
    }

    public override T lttll<T>()
    {
        // Lets callers ask for the parent shot as a specific type; when there is no data or
        // parent, or the parent is not a T, the base implementation answers.
        if (this.data?.Parent is T found)
        {
            return found;
        }
        return base.lttll<T>();
    }

    public override rltrrtl ltrt
    {
        get
        {
            return this.data;
        }
    }

    public List<rrtrll> AllShots
    {
        get
        {
            // Built once and cached; an empty result is not cached, so with no shots the sources
            // are walked again on every call.
            if (this.allShots == null)
            {
                // Order is fixed: the parent shot first, then extra points, later points, and
                // finally each keyed group in the dictionary's enumeration order; null groups and
                // null shots inside groups are skipped.
                List<rrtrll> shots = new List<rrtrll>();
                if (this.data.Parent != null)
                {
                    shots.Add(this.data.Parent);
                }
                if (this.data != null && this.data.ExtraPoints != null && this.data.ExtraPoints.Any<rrtrll>())
                {
                    shots.AddRange(this.data.ExtraPoints);
                }
                if (this.data != null && this.data.LaterPoints != null && this.data.LaterPoints.Any<rrtrll>())
                {
                    shots.AddRange(this.data.LaterPoints);
                }
                if (this.data != null && this.data.Points != null)
                {
                    foreach (KeyValuePair<int, List<rrtrll>> keyValuePair in this.data.Points)
                    {
                        if (keyValuePair.Value != null)
                        {
                            foreach (rrtrll shot in keyValuePair.Value)
                            {
                                if (shot != null)
                                {
                                    shots.Add(shot);
                                }
                            }
                        }
                    }
                }
                if (shots.Count > 0)
                {
                    this.allShots = shots.ToArray();
                }
            }
            rrtrll[] cached = this.allShots;
            // Each call returns a new list copied from the cached array, so callers may change it
            // without touching the cache; with no shots the result is null, not empty.
            return ((cached != null) ? cached.ToList<rrtrll>() : null);
        }
    }

    /// <summary>
    /// When true, FindGroup takes a shot's group from values stored on the shot before trying the
    /// split groups.
    /// </summary>
    public bool UsesStoredGroups
    {
        get
        {
            return this.data.ValuesSpecified;
        }
    }

    // The names its callers (rtlrr, rtrttr, llttt, rtrttl) use: the shots, and whether the data
    // holds stored group values.
    public new List<rrtrll> ll => this.AllShots;

    public new bool lr => this.UsesStoredGroups;

    /// <summary>
    /// Null when there is no data or no Points dictionary; an empty dictionary gives an empty
    /// array.
    /// </summary>
    public int[] GetGroupKeys()
    {
        if (this.data?.Points == null)
        {
            return null;
        }
        return this.data.Points.Keys.ToArray<int>();
    }

    /// <summary>
    /// Returns a copy of the group's list as an array, or null when there is no group dictionary or
    /// the key is absent.
    /// </summary>
    public rrtrll[] GetGroupShots(int key)
    {
        if (this.data?.Points == null)
        {
            return null;
        }
        List<rrtrll> shots;
        if (this.data.Points.TryGetValue(key, out shots))
        {
            return shots.ToArray();
        }
        return null;
    }

    public rrtrll[] WideOpenShots
    {
        get
        {
            // Built together with the split groups on first use; if BuildSplitGroups finds no keys
            // or no apertures, this stays null and the build is retried on every read.
            if (this.wideOpenShots == null)
            {
                this.BuildSplitGroups();
            }
            return this.wideOpenShots;
        }
    }

    /// <summary>
    /// Null when the split groups could not be built or the key is absent; a key whose shots were
    /// all wide open maps to an empty array rather than null.
    /// </summary>
    public rrtrll[] GetSplitGroup(int key)
    {
        if (this.splitGroups == null)
        {
            this.BuildSplitGroups();
        }
        SortedDictionary<int, rrtrll[]> sortedDictionary = this.splitGroups;
        rrtrll[] group;
        if (sortedDictionary == null || !sortedDictionary.TryGetValue(key, out group))
        {
            return null;
        }
        return group;
    }

    public int? FindGroup(rrtrll shot)
    {
        // A shot without gnv gets no group, even when stored values exist.
        if ((shot != null ? shot.gnv : null) == null)
        {
            return null;
        }
        // Stored group numbers win: gog on the shot first, then the tlr value of its gnv.
        if (this.UsesStoredGroups)
        {
            if (shot.gog != null)
            {
                return shot.gog;
            }
            rrtrll.apw info = shot.gnv;
            if (info.tlr != null)
            {
                return new int?(info.tlr.Value);
            }
        }
        // Without stored values, or when the shot carries neither, the group is looked up in the
        // split groups built from apertures.
        if (this.splitGroups == null)
        {
            this.BuildSplitGroups();
        }
        if (this.splitGroups == null)
        {
            return null;
        }
        // Because splitGroups is sorted by key, First picks the lowest key when the same shot sits
        // in more than one group; a wide-open shot not pulled in as a preceding frame is in no
        // group and gives null.
        IEnumerable<KeyValuePair<int, rrtrll[]>> matches = from pair in this.splitGroups
        where pair.Value.Contains(shot)
        select pair;
        if (matches != null && matches.Any<KeyValuePair<int, rrtrll[]>>())
        {
            return new int?(matches.First<KeyValuePair<int, rrtrll[]>>().Key);
        }
        return null;
    }

    private void BuildSplitGroups()
    {
        int[] keys;
        // Both group keys and aperture values are needed; otherwise nothing is built and both
        // caches stay null.
        if ((keys = this.GetGroupKeys()) != null && keys.Length != 0 && this.Apertures != null && this.Apertures.Count != 0)
        {
            // The smallest rounded value is taken as the widest aperture; for values 1.4, 2.0 and
            // 2.8 that is 1.4.
            double widest = this.Apertures.Min();
            List<rrtrll> wideOpen = new List<rrtrll>();
            // Wide-open shots from every group go into one shared pool, not one per group.
            this.splitGroups = new SortedDictionary<int, rrtrll[]>();
            foreach (int key in keys)
            {
                rrtrll[] shots = this.GetGroupShots(key);
                List<rrtrll> group = new List<rrtrll>();
                for (int i = 0; i < shots.Length; i++)
                {
                    rrtrll shot = shots[i];
                    // Shots that ltttlrr.r matches against the widest value, with 1 as its third
                    // argument, go to the shared pool and never start a split group themselves.
                    if (ltttlrr.r(shot.gnv.gop, widest, 1))
                    {
                        wideOpen.Add(shot);
                    }
                    else
                    {
                        if (group.Count == 0 && i > 0)
                        {
                            // The first non-wide-open shot of a series also pulls in the shot just
                            // before it, so each split group starts from the preceding frame; if
                            // the series' first shot is not wide open, there is no preceding frame
                            // and the group starts from that shot.
                            group.Add(shots[i - 1]);
                        }
                        // Once a group has started, later non-wide-open shots are appended in
                        // order and wide-open ones between them are left out: for W, A, W, B the
                        // group is W, A, B, with the first W pulled in as the preceding frame.
                        group.Add(shot);
                    }
                }
                // Every key gets an entry, even when all its shots were wide open and the array is
                // empty.
                this.splitGroups.Add(key, group.ToArray());
            }
            this.wideOpenShots = wideOpen.ToArray();
        }
    }

    public List<double> Apertures
    {
        get
        {
            if (this.data == null || this.data.Values == null)
            {
                return null;
            }
            // Each stored float is rounded to one decimal place, so 1.4f, held as about
            // 1.39999998, becomes 1.4; a new list is built on every read.
            return this.data.Values.ConvertAll<double>((float value) => Math.Round((double)value, 1));
        }
    }

    public double[] ShotApertures
    {
        get
        {
            // Collects the distinct gop values of shots that have gnv, ascending; these are the
            // shots' own values, not the rounded list in Apertures. Null only when there are no
            // shots; shots without gnv leave an empty array.
            IEnumerable<rrtrll> shots = this.lttr;
            if (shots == null)
            {
                return null;
            }
            HashSet<double> apertures = new HashSet<double>();
            foreach (rrtrll shot in shots)
            {
                if (((shot != null) ? shot.gnv : null) != null)
                {
                    apertures.Add(shot.gnv.gop);
                }
            }
            List<double> sorted = apertures.ToList<double>();
            sorted.Sort();
            return sorted.ToArray();
        }
    }

    public double? WidestAperture
    {
        get
        {
            // Prefers the stored aperture list; only when it is missing or empty does it fall back
            // to the huc value of what trlttl.rt returns for ghd.ghz.ltt, and to null if that has
            // none.
            if (this.Apertures != null && this.Apertures.Any<double>())
            {
                return new double?(this.Apertures.Min());
            }
            trlttl lensInfo = trlttl.rt(this.ghd.ghz.ltt);
            if (lensInfo.huc != null)
            {
                return new double?((double)lensInfo.huc.Value);
            }
            return null;
        }
    }

    public override rrrrlr rlll
    {
        get
        {
            return this.analysis;
        }
    }

    public rtrtrt.ValueSet BuildRelativeValues()
    {
        List<double> lRatios = new List<double>();
        List<double> rRatios = new List<double>();
        List<double> tRatios = new List<double>();
        List<double> llRatios = new List<double>();
        // First pass: for each shot with goe, divide the lr of each of the l, r, t and ll channels
        // by the lr of goe.lr, the reference channel.
        foreach (rrtrll shot in this.AllShots)
        {
            if (shot != null && shot.goe != null)
            {
                double reference = shot.goe.lr.lr;
                lRatios.Add(shot.goe.l.lr / reference);
                rRatios.Add(shot.goe.r.lr / reference);
                tRatios.Add(shot.goe.t.lr / reference);
                llRatios.Add(shot.goe.ll.lr / reference);
            }
        }
        rtrtrt.ValueSet valueSet = new rtrtrt.ValueSet();
        // Second pass: divide each ratio by that channel's largest ratio over all shots, so the
        // top shot in each channel reads 1.0; l ratios 0.5 and 0.8 are stored as 0.625 and 1.0.
        // Results are filed under the shot's gnv.gop, so shots sharing an aperture are averaged
        // together by ValueSet.
        foreach (rrtrll shot2 in this.AllShots)
        {
            if (shot2 != null && shot2.goe != null)
            {
                double reference2 = shot2.goe.lr.lr;
                double lMax = lRatios.Max();
                double rMax = rRatios.Max();
                double tMax = tRatios.Max();
                double llMax = llRatios.Max();
                valueSet.Add(shot2.gnv.gop, shot2.goe.l.lr / reference2 / lMax, shot2.goe.r.lr / reference2 / rMax, shot2.goe.t.lr / reference2 / tMax, shot2.goe.ll.lr / reference2 / llMax);
            }
        }
        // Empty when no shot has goe.
        return valueSet;
    }

    public override bool ltrtr(rrrltt.aos options)
    {
        // True only when AllShots found at least one shot; the options are not consulted.
        return this.AllShots != null;
    }

    public rtrtrt(rrrrll l, tllrrr r, byte[] t, Dictionary<int, object> ll)
    {
        // ghd, ghb and ghh are inherited fields filled straight from the arguments; ghd is later
        // read by ltrtt and WidestAperture.
        this.ghd = l;
        this.ghb = r;
        (this.data = new tlllll()).Load(t, this);
        this.ghh = ll;
        this.analysis = new rtrttl(this);
    }

	/// <summary>
	/// Cache for AllShots; stays null while no shots have been found.
	/// </summary>
	private rrtrll[] allShots;

	/// <summary>
	/// Filled together with splitGroups by BuildSplitGroups; both stay null until it succeeds.
	/// </summary>
	private rrtrll[] wideOpenShots;

	private SortedDictionary<int, rrtrll[]> splitGroups;

	private rtrttl analysis;

	/// <summary>
	/// Median and Range use the copy sorted in the constructor, so later writes to Value1 through
	/// Value4 change only Mean.
	/// </summary>
	public class ValueSummary
	{
        public double Mean
        {
            get
            {
                return (this.Value1 + this.Value2 + this.Value3 + this.Value4) / 4.0;
            }
        }

        public double Median
        {
            get
            {
                // With four values the median is the mean of the two middle ones: 1, 4, 2, 3 sort
                // to 1, 2, 3, 4 and give 2.5.
                return (this.sorted[1] + this.sorted[2]) / 2.0;
            }
        }

        public double Range
        {
            get
            {
                return this.sorted.Max() - this.sorted.Min();
            }
        }

        public ValueSummary(double value1, double value2, double value3, double value4)
        {
            this.Value1 = value1;
            this.Value2 = value2;
            this.Value3 = value3;
            this.Value4 = value4;
            this.sorted = new List<double> { this.Value1, this.Value2, this.Value3, this.Value4 };
            this.sorted.Sort();
        }

		public double Value1;

		public double Value2;

		public double Value3;

		public double Value4;

		private List<double> sorted;
	}

	/// <summary>
	/// Keeps four parallel lists per key, one per channel; Add always creates all four together, so
	/// the dictionaries share the same keys and Keys can read them from values1 alone.
	/// </summary>
	public class ValueSet
	{
		/// <summary>
		/// Keys are matched by exact double equality, so two apertures differing only by rounding
		/// noise land in separate entries.
		/// </summary>
		public void Add(double key, double value1, double value2, double value3, double value4)
		{
			if (!this.values1.ContainsKey(key))
			{
				this.values1.Add(key, new List<double>());
			}
			if (!this.values2.ContainsKey(key))
			{
				this.values2.Add(key, new List<double>());
			}
			if (!this.values3.ContainsKey(key))
			{
				this.values3.Add(key, new List<double>());
			}
			if (!this.values4.ContainsKey(key))
			{
				this.values4.Add(key, new List<double>());
			}
			this.values1[key].Add(value1);
			this.values2[key].Add(value2);
			this.values3[key].Add(value3);
			this.values4[key].Add(value4);
		}

		/// <summary>
		/// Throws KeyNotFoundException for a key that was never added.
		/// </summary>
		public rtrtrt.ValueSummary Average(double key)
		{
			return new rtrtrt.ValueSummary(this.values1[key].Average(), this.values2[key].Average(), this.values3[key].Average(), this.values4[key].Average());
		}

		/// <summary>
		/// Takes the base-2 logarithm of each channel's mean, not the mean of logarithms; a mean of
		/// 0.5 gives -1 and a mean of 1.0 gives 0.
		/// </summary>
		public rtrtrt.ValueSummary Log2Average(double key)
		{
			return new rtrtrt.ValueSummary(Math.Log(this.values1[key].Average(), 2.0), Math.Log(this.values2[key].Average(), 2.0), Math.Log(this.values3[key].Average(), 2.0), Math.Log(this.values4[key].Average(), 2.0));
		}

		public double[] Keys()
		{
			return this.values1.Keys.ToArray<double>();
		}

		private Dictionary<double, List<double>> values1 = new Dictionary<double, List<double>>();

		private Dictionary<double, List<double>> values2 = new Dictionary<double, List<double>>();

		private Dictionary<double, List<double>> values3 = new Dictionary<double, List<double>>();

		private Dictionary<double, List<double>> values4 = new Dictionary<double, List<double>>();
	}
}
