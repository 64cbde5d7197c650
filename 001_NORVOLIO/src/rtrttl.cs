/*
 * Builds quality curves from the shots exposed through r, caches them, and turns them into
 * sharpness figures, peak positions, axiality ratios, a summary sentence and an asi metadata
 * record. Two rrlttt caches are created with builder delegates. One holds a single curve per
 * rrtlrl, built from per-colour points of the wide-open shots. The other holds a sorted
 * aperture-to-curve map per rrtlrl. lttrr calls t() on both. When UsesStoredGroups is false, the
 * stored-group builders throw and the three-point curve fp_ is used instead; it is cached in
 * genericCurve. Per-aperture curves feed lrt, which ltr maps over every shot aperture, and the
 * axiality, summary and metadata members are built on those maps.
 */
using System;
using System.Linq;

internal class rtrttl : rrrrlr
{
    private static NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Filled through BuildFocusCurve, one curve per rrtlrl key, and read through llr when
    /// UsesStoredGroups is true.
    /// </summary>
    private NORVOLIO.rrlttt<ltrtrt> focusCurves;
    /// <summary>
    /// Filled through BuildApertureCurves; each entry maps aperture to curve in ascending aperture
    /// order, which FindBracket relies on.
    /// </summary>
    private NORVOLIO.rrlttt<System.Collections.Generic.SortedDictionary<double, ltrtrt>> apertureCurves;

    /// <summary>
    /// Passed to rtrltr for the shot-count field t of asi.
    /// </summary>
    private readonly static rtlrtr ShotCountBands = new rtlrtr(0, 10, 40, 60, 80);

    #region Constants
    /// <summary>
    /// The literal is a float, so the stored double is the float-rounded value of 0.65 rather than
    /// exactly 0.65. It scales the outer points of the synthetic curves, so a peak of 100 gives
    /// side points of about 65.
    /// </summary>
    private const double FalloffFactor = 0.65f;
    #endregion

    /// <summary>
    /// Used as the half-width returned by rr when stored groups are off, and as the scale in tr.
    /// </summary>
    private const int DefaultFocusRange = 50;

    /// <summary>
    /// Every member reads shots, apertures and group data through this call on the base class.
    /// </summary>
    public rtrtrt r => l<rtrtrt>();

    /// <summary>
    /// Holds the last fp_ curve. The key is the sum of reference quality and max point quality,
    /// with missing values counted as 0. The default key is 0, so the first read builds a curve
    /// unless that sum is also 0.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<double, ltrtrt> genericCurve;

    /// <summary>
    /// Per-shot quality measured with the base rl value; ReferenceQuality uses it to pick Q0.
    /// </summary>
    private double QualityOf(rrtrll shot)
    {
        return shot.rllrl(base.rl);
    }

    /// <summary>
    /// Formats an aperture value for the text produced by ltttl.
    /// </summary>
    internal static string lltt(double l)
    {
        return rlttllt.r.r(l);
    }

    public rtrttl(rtrtrt l) : base(l)
    {
        // Both caches must exist before any curve lookup, so they are wired during construction.
        Initialise();
    }

    private void Initialise()
    {
        focusCurves = new NORVOLIO.rrlttt<ltrtrt>(BuildFocusCurve);
        apertureCurves = new NORVOLIO.rrlttt<System.Collections.Generic.SortedDictionary<double, ltrtrt>>(BuildApertureCurves);
    }

    /// <summary>
    /// The focus curve cache and the aperture curve cache are both derived from the same shots, so
    /// t() is called on both together.
    /// </summary>
    protected override void lttrr()
    {
        focusCurves.t();
        apertureCurves.t();
    }

    #region Shared parameter access

    /// <summary>
    /// Turns the wide-open shots into one curve for rrtlrl l. If that curve is fitted (ltt) and
    /// some shot measures higher than its ltl, the curve is refitted between -rr() and rr() with
    /// the measured maximum. The refit replaces the first curve only if it is also fitted. Example:
    /// with stored groups, rr() is 20, so the bounds are -20..20. Returns null when WideOpenShots
    /// is null.
    /// </summary>
    private ltrtrt BuildFocusCurve(rrtlrl l)
    {
        // llr only reaches this builder when UsesStoredGroups is true; the guard makes any other
        // route fail loudly.
        if (!r.UsesStoredGroups)
        {
            throw new System.Exception("Not supported for MTLV");
        }
        var tpeList = r.WideOpenShots;
        if (tpeList == null)
            return null;

        var pointsByColour = BuildColourPoints(tpeList, l);

        ltrtrt curve = new ltrtrt(pointsByColour);
        if (curve.ltt)
        {
            // The maximum starts at 0, so negative rt values never raise it and never trigger a
            // refit.
            var measuredMax = 0.0;
            foreach (var tpe in tpeList)
            {
                measuredMax = System.Math.Max(measuredMax, tpe.rt(l));
            }

            if (measuredMax > curve.ltl)
            {
                int offset = rr();
                ltrtrt boundedCurve = new ltrtrt(pointsByColour, -offset, offset, measuredMax);
                if (boundedCurve.ltt)
                {
                    curve = boundedCurve;
                }
            }
        }

        return curve;
    }

    /// <summary>
    /// Groups the rt(r) values of the shots by their integer tlr. Shots whose gnv or tlr is null
    /// are skipped. Each distinct tlr becomes one point: x is the tlr key and y is element 3 of
    /// ltttltt.l(values, 4, false), cast to float. If no shot has a tlr, the list is empty.
    /// </summary>
    private System.Collections.Generic.List<rlrrrl> BuildColourPoints(rrtrll[] shots, rrtlrl r)
    {
        if (!this.r.UsesStoredGroups)
        {
            throw new System.Exception("Not supported for MTLV");
        }

        var coloursPointsValues = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<double>>();
        foreach (var tpe in shots)
        {
            if (tpe?.gnv?.tlr is int colour)
            {
                // The first shot seen with a given tlr creates that tlr's list, and later shots
                // append to it.
                if (!coloursPointsValues.ContainsKey(colour))
                    coloursPointsValues.Add(colour, new System.Collections.Generic.List<double> { });
                coloursPointsValues[colour].Add(tpe.rt(r));
            }
        }
        var pointsByColour = new System.Collections.Generic.List<rlrrrl>();
        foreach (var colourPoints in coloursPointsValues)
        {
            var mq = ltttltt.l(colourPoints.Value, 4, false);
            pointsByColour.Add(new rlrrrl(colourPoints.Key, (float)mq[3]));
        }

        return pointsByColour;
    }

    /// <summary>
    /// Builds one curve per aperture for rrtlrl l. For each group, an x position is found, from
    /// FindFocusIndex when stored groups are on and from rl(index) otherwise. Groups whose position
    /// is null are skipped. Every shot with a gnv then adds the point (position, rt(l)) under its
    /// gop aperture. The SortedDictionary keeps apertures ascending.
    /// </summary>
    private System.Collections.Generic.SortedDictionary<double, ltrtrt> BuildApertureCurves(rrtlrl l)
    {
        var indexes = r.GetGroupKeys();

        var pointsByAperture = new System.Collections.Generic.SortedDictionary<double, System.Collections.Generic.List<rlrrrl>>();
        foreach (var index in indexes)
        {
            rrtrll[] tpeList = r.GetSplitGroup(index);
            if (tpeList == null)
                continue;

            double? focusIndex = null;
            if (r.UsesStoredGroups)
            {
                // FindFocusIndex is always given rrtlrl.l, so every rrtlrl shares the same x
                // positions and only the y values come from l.
                focusIndex = FindFocusIndex(rrtlrl.l, tpeList);
            }
            else
            {
                focusIndex = rl(index);
            }

            if (focusIndex == null)
                continue;

            foreach (var tpe in tpeList)
            {
                if (tpe?.gnv is not  { } gnv)
                    continue;

                double aperture = gnv.gop;
                // All shots in one group share the same x, so across groups each aperture's curve
                // gets one point per usable group.
                rlrrrl point = new rlrrrl((float)focusIndex, (float)tpe.rt(l));

                if (!pointsByAperture.ContainsKey(aperture))
                    pointsByAperture.Add(aperture, new System.Collections.Generic.List<rlrrrl>());
                pointsByAperture[aperture].Add(point);
            }
        }

        var generics = new System.Collections.Generic.SortedDictionary<double, ltrtrt>();
        foreach (var apertureLists in pointsByAperture)
        {
            ltrtrt generic = new ltrtrt(apertureLists.Value);
            generics.Add(apertureLists.Key, generic);
        }

        return generics;
    }

    /// <summary>
    /// Finds the x position of a group of shots. Every shot must have a different aperture. The
    /// shot at the widest aperture, the minimum of ShotApertures compared with ltttlrr.r(…, 1),
    /// supplies a quality. Inverting the llr(l) curve at that quality gives two candidate
    /// positions, and the one nearer the shot's tlr is returned. Any failure is logged and yields
    /// null, so BuildApertureCurves skips the group.
    /// </summary>
    private double? FindFocusIndex(rrtlrl l, System.Collections.Generic.IEnumerable<rrtrll> shots)
    {
        if (!this.r.UsesStoredGroups)
        {
            throw new System.Exception("Not supported for MTLV");
        }

        if (shots == null)
        {
            Log.Error("TPE list is null");
            return null;
        }

        var apertureList = this.r.ShotApertures;
        if (apertureList == null)
        {
            Log.Error("Can't get aperture list");
            return null;
        }
        if (apertureList.Length == 0)
        {
            Log.Error("Aperture list is empty");
            return null;
        }

        var minu = apertureList.Min();

        var apertureSet = new System.Collections.Generic.HashSet<double>();
        rrtrll tpeWithMinApt = null;
        foreach (var tpe in shots)
        {
            if (tpe?.gnv is not  { } gnv)
                continue;

            double aperture = gnv.gop;
            // Two shots at the same aperture make the group unusable, and the whole group returns
            // null rather than skipping one shot.
            if (apertureSet.Contains(aperture))
            {
                Log.Error("More than 1 shot at aperture!");
                return null;
            }
            apertureSet.Add(aperture);

            // If several shots match the minimum aperture, the last one in the sequence wins.
            if (ltttlrr.r(tpe.gnv.gop, minu, 1))
            {
                tpeWithMinApt = tpe;
            }
        }

        if (tpeWithMinApt == null)
        {
            Log.Error("TPE list is missing widest aperture");
            return null;
        }

        if (tpeWithMinApt?.gnv?.tlr is not  { } focusIndex)
        {
            Log.Error("No focus index in widest TPE");
            return null;
        }

        ltrtrt generic = llr(l);

        double tmq = tpeWithMinApt.rt(l);
        if (!generic.lt(tmq, out var apparentFocus1, out var apparentFocus2))
        {
            Log.Error("Cannot determine actual focus index");
            return null;
        }

        // Example: candidates -8 and 12 with a tlr of 10 give distances 18 and 2, so 12 is
        // returned. On a tie, apparentFocus2 is returned.
        double dif0 = System.Math.Abs(apparentFocus1 - focusIndex);
        double dif1 = System.Math.Abs(apparentFocus2 - focusIndex);

        return dif0 < dif1 ? apparentFocus1 : apparentFocus2;
    }

    /// <summary>
    /// Uses FindGroup on r to look up a shot's group; this works only when stored groups are on.
    /// </summary>
    public int? lt(rrtrll l)
    {
        if (!r.UsesStoredGroups)
        {
            throw new System.Exception("Not supported for MTLV");
        }
        return r.FindGroup(l);
    }

    /// <summary>
    /// Maps a group index to an x position on fp_. Index 0 is 0. Otherwise the best wide-open
    /// quality among shots whose gog equals l is inverted on fp_: a negative index takes the
    /// smaller root and a positive index takes the larger. Example: roots -12 and 18 with l = -3
    /// give -12. Returns null when there is no reference quality or no matching shot.
    /// </summary>
    public double? rl(int l)
    {
        if (l == 0)
            return 0;

        var q0 = ReferenceQuality();
        if (q0 == null)
            return null;
        // A non-null q0 means WideOpenShots is non-null and non-empty, so this query cannot hit a
        // null array.
        var tpes = r.WideOpenShots.Where(tpe => tpe.gog == l);
        if (!tpes.Any())
            return null;
        var quality = tpes.Max(tpe => tpe.rllrl(base.rl));
        // A quality above the curve's ltl cannot be inverted, so that shot is placed at the peak
        // position 0.
        if (quality > fp_.ltl)
        {
            return 0;
        }
        fp_.lt(quality, out double fp1, out double fp2);

        var fp = l < 0 ? System.Math.Min(fp1, fp2) : System.Math.Max(fp1, fp2);
        return fp;
    }

    /// <summary>
    /// Half-width of the focus sweep: 20 with stored groups, otherwise DefaultFocusRange (50).
    /// BuildFocusCurve uses it for bounds and rrr uses it for its loop.
    /// </summary>
    public int rr()
    {
        return r.UsesStoredGroups ? 20 : DefaultFocusRange;
    }

    /// <summary>
    /// A symmetric three-point curve: the peak is at (tglq, Q0) and the sides are at tglq ± 50 with
    /// height Q0 × FalloffFactor, passed along with the max point quality. Example: Q0 100 and
    /// offset 5 give (-45, 65), (5, 100), (55, 65). It is rebuilt only when the key sum changes;
    /// EstimatedFocusOffset is not part of the key.
    /// </summary>
    private ltrtrt fp_
    {
        get
        {
            var tglm = ReferenceQuality();
            var tglp = MaxPointQuality();
            var tglq = (float)(EstimatedFocusOffset() ?? 0);
            var key = tglm.GetValueOrDefault() + tglp.GetValueOrDefault();
            if (genericCurve.Key != key)
            {
                Log.Debug($"Creating new generic LCF for Q0 of {tglm}");

                // This check runs only on a key change. A missing Q0 whose key equals the cached
                // key returns the old curve without throwing.
                if (!tglm.HasValue)
                {
                    Log.Critical("No Q0 for generic LCF");
                    throw new System.Exception("Unable to generate lens model");
                }

                ltrtrt value = new ltrtrt(new System.Collections.Generic.List<rlrrrl>
                {
                    new rlrrrl(-50 + tglq, (float)(tglm.Value * FalloffFactor)),
                    new rlrrrl(tglq, (float)tglm.Value),
                    new rlrrrl(50 + tglq, (float)(tglm.Value * FalloffFactor))
                }, tglp);

                genericCurve = new System.Collections.Generic.KeyValuePair<double, ltrtrt>(key, value);
            }

            return genericCurve.Value;
        }
    }

    /// <summary>
    /// The largest AverageError across every point list in r.Curves. Null when Curves is null or
    /// has no lists.
    /// </summary>
    private double? MaxPointQuality()
    {
        var allTpePoints = r?.Curves;
        if (allTpePoints == null)
            return null;

        if (!allTpePoints.Any())
            return null;

        return allTpePoints.SelectMany(pointsList => pointsList.Select(x => x.AverageError)).Max();
    }

    /// <summary>
    /// Estimates which way focus is shifted. In each point list it finds the index of the highest
    /// AverageError, keeping the first on ties, and counts the lists whose peak is not first by the
    /// sign of that point's Band. The sign is +1 only with no negatives and more than one positive,
    /// and -1 with more than one negative. Example: 2 positives and 1 negative give 0, so the
    /// result is null.
    /// </summary>
    private double? EstimatedFocusOffset()
    {
        var allTpePoints = r?.Curves;
        int numPositive = 0;
        int numNegative = 0;
        foreach (var pointList in allTpePoints)
        {
            // Each list must be non-empty, because its first item seeds the running maximum.
            tlllll.BandAverage p = pointList[0];
            int maxIndex = 0;
            for (int i = 1; i < pointList.Count; i++)
            {
                if (pointList[i].AverageError > p.AverageError)
                {
                    p = pointList[i];
                    maxIndex = i;
                }
            }

            // A peak at index 0 gives no direction, so that list adds to neither count.
            if (maxIndex > 0)
            {
                if (p.Band < 0)
                {
                    numNegative++;
                }
                else
                {
                    numPositive++;
                }
            }
        }

        int sign = 0;
        if (numNegative == 0)
        {
            if (numPositive > 1)
            {
                sign = 1;
            }
        }
        else if (numNegative > 1)
        {
            sign = -1;
        }

        if (sign == 0)
        {
            return null;
        }

        double? maxQuality = MaxPointQuality();
        if (!maxQuality.HasValue)
            return null;
        // Same three-point shape as fp_, but centred on 0 and peaking at the max point quality. Q0
        // is inverted on this curve, and the sign chooses the smaller or larger root as the
        // offset.
        ltrtrt maxCurve = new ltrtrt(new System.Collections.Generic.List<rlrrrl>
            {
            new rlrrrl(-50, (float)(maxQuality * FalloffFactor)),
            new rlrrrl(0, (float)maxQuality.Value),
            new rlrrrl(50, (float)(maxQuality * FalloffFactor))
            });

        if (maxCurve.ltt)
        {
            double? q0 = ReferenceQuality();
            if (q0 != null)
            {
                if (maxCurve.lt((double)q0, out double fp1, out double fp2))
                {
                    if (sign < 0)
                    {
                        return System.Math.Min(fp1, fp2);
                    }

                    return System.Math.Max(fp1, fp2);
                }
            }
        }
        return null;
    }

    /// <summary>
    /// With DefaultFocusRange 50, index ±20 maps to ±50, the outer x positions of the synthetic
    /// curve.
    /// </summary>
    public double tr(int l)
    {
        // The division is done in floating point, so 3 * 50 / 20 gives 7.5.
        return l * DefaultFocusRange / 20.0;
    }

    /// <summary>
    /// Target quality for focus index l: fp_ evaluated at the x position given by tr. A null
    /// evaluation is logged as critical and thrown, so callers always get a value.
    /// </summary>
    public double tt(int l)
    {
        double six = tr(l);

        double? value = fp_.lr(six);

        if (value == null)
        {
            Log.Critical($"Failed to determine targetQ for {l}");
            throw new System.Exception("Failed to determine target quality");
        }

        return (double)value;
    }
    #endregion


    #region Focal plane access

    /// <summary>
    /// The ltl of fp_, the same value rl compares shot quality against.
    /// </summary>
    public double ll => fp_.ltl;

    /// <summary>
    /// Q0: the best QualityOf among wide-open shots whose gog is 0. Null when there are no
    /// wide-open shots or none has gog 0.
    /// </summary>
    private double? ReferenceQuality()
    {
        rrtrll[] tpeList = r.WideOpenShots;
        if (tpeList == null || !tpeList.Any())
            return null;
        var qs = tpeList
            .Where(tpe => tpe.gog == 0)
            .Select(QualityOf);
        if (!qs.Any())
            return null;

        return qs.Max();
    }
    #endregion

    #region Generated quality curves

    #region Provided quality curves
    /// <summary>
    /// With stored groups, the cached per-rrtlrl curve is returned, and it may be null when
    /// WideOpenShots is null. Otherwise every rrtlrl gets the same fp_ curve.
    /// </summary>
    public ltrtrt llr(rrtlrl l)
    {
        if (r.UsesStoredGroups)
        {
            return focusCurves.l(l);
        }
        return fp_;
    }

    /// <summary>
    /// The highest gbb among the source points of the llr curve. Null when there is no curve or it
    /// exposes no points.
    /// </summary>
    public double? llt(rrtlrl l)
    {
        if (llr(l)?.SourcePoints is System.Collections.Generic.IEnumerable<rlrrrl> points)
        {
            return points.Max(x => x.gbb);
        }

        return null;
    }
    #endregion

    #region Interpolated quality curves
    /// <summary>
    /// Looks up an exact double key, so an aperture matches only if it equals a stored key bit for
    /// bit; bracketing handles the rest.
    /// </summary>
    private ltrtrt CurveAtAperture(rrtlrl l, double aperture)
    {
        if (apertureCurves.l(l).TryGetValue(aperture, out ltrtrt value))
        {
            return value;
        }

        return null;
    }

    /// <summary>
    /// Walks the keys in ascending order. Lower ends as the last key below target, and Upper is the
    /// first key above target, where the walk stops. An exact match sets neither side. Example:
    /// keys 2.8, 4 and 5.6 with target 5 give Lower 4 and Upper 5.6.
    /// </summary>
    private CurveBracket FindBracket(rrtlrl l, double target)
    {
        var generics = apertureCurves.l(l);
        CurveBracket value = new CurveBracket();
        foreach (var aperture in generics.Keys)
        {
            if (aperture < target)
            {
                value.Lower = new System.Collections.Generic.KeyValuePair<double, ltrtrt>?(new System.Collections.Generic.KeyValuePair<double, ltrtrt>(aperture, generics[aperture]));
            }

            if (aperture > target)
            {
                value.Upper = new System.Collections.Generic.KeyValuePair<double, ltrtrt>?(new System.Collections.Generic.KeyValuePair<double, ltrtrt>(aperture, generics[aperture]));
                break;
            }
        }

        return value;
    }

    /// <summary>
    /// Quality at x position r and aperture t. A fitted curve stored at t is evaluated directly.
    /// Otherwise the value is linearly interpolated between the bracketing aperture curves.
    /// Example: keys 4 and 5.6 with t = 5 give weight 0.625. Apertures outside the stored range
    /// return null. An unfitted exact curve also falls through, and because the bracket skips equal
    /// keys, that case returns null.
    /// </summary>
    public double? lrt(rrtlrl l, double r, double t)
    {
        ltrtrt value = CurveAtAperture(l, t);
        if (value != null && value.ltt)
        {
            return value.lr(r);
        }

        CurveBracket tuple = FindBracket(l, t);
        if (tuple.Lower == null || tuple.Upper == null)
        {
            return null;
        }

        var (lkey, lvalue) = (tuple.Lower.Value.Key, tuple.Lower.Value.Value);
        var lb = lvalue.lr(r);

        var (rkey, rvalue) = (tuple.Upper.Value.Key, tuple.Upper.Value.Value);
        var rb = rvalue.lr(r);

        double weight = (t - lkey) / (rkey - lkey);

        return lb + ((rb - lb) * weight);
    }
    #endregion

    #region Off-axis model
    /// <summary>
    /// Smooths a map of aperture to value. Each point is (log2 of aperture, value truncated to
    /// int); for example, aperture 8 with value 7.9 becomes (3, 7). ltrttt is fitted with 6 and
    /// false, and the map is rebuilt with the fitted values at the original keys. Returns null when
    /// the input is null or the fit reports not fitted.
    /// </summary>
    public System.Collections.Generic.SortedDictionary<double, double> ltl(
        System.Collections.Generic.SortedDictionary<double, double> l)
    {
        if (l != null)
        {
            var points = new System.Collections.Generic.List<rlrrrl>();
            foreach (var kv in l)
            {
                double aperture = System.Math.Log(kv.Key, 2);
                points.Add(new rlrrrl((float)aperture, (int)kv.Value));
            }

            ltrttt generic = new ltrttt(points, 6, false);
            if (generic.IsFitted)
            {
                System.Collections.Generic.SortedDictionary<double, double> value = new System.Collections.Generic.SortedDictionary<double, double>();
                foreach (var kv in l)
                {
                    double aperture = System.Math.Log(kv.Key, 2);
                    value.Add(kv.Key, generic.Evaluate((float)aperture));
                }

                return value;
            }
        }

        return null;
    }
    #endregion

    #region Axiality

    /// <summary>
    /// Quality at x position r for every entry of ShotApertures, via lrt. Apertures that give null
    /// are left out, so the map may be shorter than the aperture list. ShotApertures must not be
    /// null.
    /// </summary>
    public System.Collections.Generic.SortedDictionary<double, double> ltr(rrtlrl l, double r)
    {
        double[] apertures = this.r.ShotApertures;
        System.Collections.Generic.SortedDictionary<double, double> value = new System.Collections.Generic.SortedDictionary<double, double>();
        foreach (double aperture in apertures)
        {
            double? q = lrt(l, r, aperture);
            if (q != null)
            {
                value.Add(aperture, (double)q);
            }
        }

        return value;
    }

    /// <summary>
    /// For each aperture present in both maps, 1 − right/top. Example: right 80 and top 100 give
    /// 0.2. The value is negative when the rrtlrl.r quality exceeds the rrtlrl.t quality.
    /// </summary>
    public System.Collections.Generic.SortedDictionary<double, double> ltt(double l)
    {
        var rightData = ltr(rrtlrl.r, l);
        var topData = ltr(rrtlrl.t, l);
        if (rightData == null || topData == null)
        {
            Log.Warning("No data available");
            return null;
        }

        var value = new System.Collections.Generic.SortedDictionary<double, double>();
        foreach (var aperture in rightData)
        {
            double key = aperture.Key;
            if (topData.TryGetValue(key, out double mq))
            {
                double val = aperture.Value;

                double ecc = 1 - (val / mq);
                value.Add(key, ecc);
            }
        }

        return value;
    }

    /// <summary>
    /// Uses min/max, so for positive qualities the result lies in [0, 1) whatever their order.
    /// Example: 80 and 100 give 0.2 either way.
    /// </summary>
    public System.Collections.Generic.SortedDictionary<double, double> rll(double l)
    {
        var leftData = ltr(rrtlrl.ll, l);
        var botData = ltr(rrtlrl.lt, l);
        if (leftData == null || botData == null)
        {
            Log.Warning("No data available");
            return null;
        }

        var value = new System.Collections.Generic.SortedDictionary<double, double>();
        foreach (var aperture in leftData)
        {
            double key = aperture.Key;
            if (botData.TryGetValue(key, out double mq))
            {
                double val = aperture.Value;

                double ecc = 1 - (System.Math.Min(val, mq) / System.Math.Max(val, mq));
                value.Add(key, ecc);
            }
        }

        return value;
    }

    /// <summary>
    /// A plain ratio of rrtlrl.ll quality to rrtlrl.lr quality per shared aperture; for example, 90
    /// over 100 gives 0.9.
    /// </summary>
    public System.Collections.Generic.SortedDictionary<double, double> rlr(double l)
    {
        var leftData = ltr(rrtlrl.ll, l);
        var rightData = ltr(rrtlrl.lr, l);
        if (leftData == null || rightData == null)
        {
            Log.Warning("No data available");
            return null;
        }

        var value = new System.Collections.Generic.SortedDictionary<double, double>();
        foreach (var aperture in rightData)
        {
            double key = aperture.Key;
            if (leftData.TryGetValue(key, out double mq))
            {
                double val = aperture.Value;

                double ecc = mq / val;
                value.Add(key, ecc);
            }
        }

        return value;
    }

    /// <summary>
    /// The ratio of rrtlrl.lt quality to rrtlrl.lr quality per shared aperture. Only apertures
    /// found in both maps appear.
    /// </summary>
    public System.Collections.Generic.SortedDictionary<double, double> rlt(double l)
    {
        var botData = ltr(rrtlrl.lt, l);
        var rightData = ltr(rrtlrl.lr, l);
        if (botData == null || rightData == null)
        {
            Log.Warning("No data available");
            return null;
        }

        var value = new System.Collections.Generic.SortedDictionary<double, double>();
        foreach (var aperture in rightData)
        {
            double key = aperture.Key;
            if (botData.TryGetValue(key, out double mq))
            {
                double val = aperture.Value;

                double ecc = mq / val;
                value.Add(key, ecc);
            }
        }

        return value;
    }

    /// <summary>
    /// Summarises ltr(l, r) across apertures. l is the raw min..max quality range, r is the
    /// min..max of quality divided by the peak t of that aperture's curve, and t is the mean
    /// quality. Example: quality 90 against a peak of 100 gives 0.9. Apertures without a fitted
    /// curve drop out of the r range only. Returns null on no data.
    /// </summary>
    public asf rrl(rrtlrl l, double r)
    {
        var data = ltr(l, r);
        if (data == null || data.Count == 0)
        {
            return null;
        }

        var qualitySum = 0.0;
        double? min = null;
        double? max = null;
        double? min_ = null;
        double? max_ = null;
        foreach (var f in data)
        {
            double quality = f.Value;

            qualitySum += f.Value;
            min = min != null ? System.Math.Min((double)min, f.Value) : f.Value;
            max = max != null ? System.Math.Max((double)max, f.Value) : f.Value;

            var focalPlaneHorizontalData = this.tlr(l, f.Key);

            if (focalPlaneHorizontalData != null)
            {
                double mq_ = f.Value / focalPlaneHorizontalData.t;
                min_ = min_ != null ? System.Math.Min((double)min_, mq_) : mq_;
                max_ = max_ != null ? System.Math.Max((double)max_, mq_) : mq_;
            }
        }

        var average = qualitySum / data.Count;

        var value = new asf();
        if (min != null && max != null)
        {
            value.l = new lttttlr<double>((double)min!, (double)max!);
        }

        if (min_ != null && max_ != null)
        {
            value.r = new lttttlr<double>((double)min_!, (double)max_!);
        }

        value.t = average;

        return value;
    }

    /// <summary>
    /// Sweeps integer positions from -rr() to rr(), takes the average quality at each, and returns
    /// the position with the highest average and that average. Ties keep the first position.
    /// Because max starts at 0, all non-positive averages give index 0 and r 0.
    /// </summary>
    public asg rrr(rrtlrl l)
    {
        System.Collections.Generic.List<rlrrrl> pointsList = new System.Collections.Generic.List<rlrrrl>();

        int offset = rr();

        for (int i = -offset; i <= offset; i++)
        {
            asf data = rrl(l, i);

            if (data != null)
            {
                pointsList.Add(new rlrrrl(i, (float)data.t));
            }
        }

        if (pointsList.Count == 0)
        {
            return null;
        }

        double max = 0;
        int index = 0;
        foreach (var point in pointsList)
        {
            if (point.gbb > max)
            {
                max = point.gbb;
                index = (int)point.gba;
            }
        }

        return new rtrttl.asg() { l = index, r = max };
    }

    #endregion

    /// <summary>
    /// Summary of the llr(l) curve: r is the smallest shot aperture, and l and t are the curve's
    /// lrt and ltl. Null when there is no fitted curve.
    /// </summary>
    public rtrttl.ash rrt(rrtlrl l)
    {
        ltrtrt generic = llr(l);
        if (generic == null || !generic.ltt)
        {
            return null;
        }

        return new ash
        {
            r = r.ShotApertures.Min(),
            l = generic.lrt,
            t = generic.ltl
        };
    }

    /// <summary>
    /// The ltl of each fitted per-aperture curve, keyed by shot aperture. Apertures without a
    /// fitted curve are left out.
    /// </summary>
    public System.Collections.Generic.SortedDictionary<double, double> norvolio(rrtlrl l)
    {
        double[] apertures = this.r.ShotApertures;
        System.Collections.Generic.SortedDictionary<double, double> value = new System.Collections.Generic.SortedDictionary<double, double>();
        foreach (double aperture in apertures)
        {
            ltrtrt generic = CurveAtAperture(l, aperture);
            if (generic != null && generic.ltt)
            {
                value.Add(aperture, generic.ltl);
            }
        }

        return value;
    }

    /// <summary>
    /// The same per-aperture walk as norvolio, but collecting lrt instead of ltl.
    /// </summary>
    public System.Collections.Generic.SortedDictionary<double, double> rtr(rrtlrl l)
    {
        double[] apertures = this.r.ShotApertures;
        System.Collections.Generic.SortedDictionary<double, double> value = new System.Collections.Generic.SortedDictionary<double, double>();
        foreach (double aperture in apertures)
        {
            ltrtrt generic = CurveAtAperture(l, aperture);
            if (generic != null && generic.ltt)
            {
                value.Add(aperture, generic.lrt);
            }
        }

        return value;
    }

    /// <summary>
    /// Gives lrt of the curve at aperture r and writes its lrr to t. When there is no fitted curve,
    /// the result is null and t is 0.
    /// </summary>
    public double? rtt(rrtlrl l, double r, out double t)
    {
        t = 0;
        ltrtrt generic = CurveAtAperture(l, r);
        if (generic != null && generic.ltt)
        {
            t = generic.lrr;
            return generic.lrt;
        }

        return null;
    }

    /// <summary>
    /// Across ShotApertures, the tlr result with the largest t. Ties keep the earlier aperture in
    /// array order. Null when no aperture has a fitted curve.
    /// </summary>
    public ash tll(rrtlrl l)
    {
        var apertures = r.ShotApertures;

        ash result = null;

        foreach (double aperture in apertures)
        {
            ash value = tlr(l, aperture);

            if (value != null)
            {
                if (result == null || result.t < value.t)
                {
                    result = value;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Packs one fitted aperture curve: t is ltl, r is the aperture and l is lrt.
    /// </summary>
    public ash tlr(rrtlrl l, double r)
    {
        ltrtrt generic = CurveAtAperture(l, r);
        if (generic != null && generic.ltt)
        {
            return new ash
            {
                t = (double)generic.ltl,
                r = r,
                l = (double)generic.lrt
            };
        }

        return null;
    }

    /// <summary>
    /// Inverts the curve at aperture r at level t and returns the two crossing positions as a
    /// range. Null when there is no fitted curve or lt fails.
    /// </summary>
    public lttttlr<double> tlt(rrtlrl l, double r, double t)
    {
        ltrtrt generic = CurveAtAperture(l, r);
        if (generic != null && generic.ltt && generic.lt(t, out var tmq1, out var tmq2))
        {
            return new lttttlr<double>(tmq1, tmq2);
        }

        return null;
    }
    #endregion

    #region Metadata

    /// <summary>
    /// Builds the summary sentence. It falls back to the lrlrtl resource when there are no
    /// apertures. Without stored groups, or without an rrt dataset, it gives only the sharpest
    /// aperture from tll. Otherwise it combines a sharpness clause with an autofocus/manual-focus
    /// clause, joined by ". ".
    /// </summary>
    public override rrrltr<System.String> ltttl()
    {

        if (r?.ShotApertures == null || r.ShotApertures.Length == 0)
        {
            return NORVOLIO.FoCal.Common.Resources.Strings.lrlrtl;
        }

        var tlc = tll(rrtlrl.l);

        if (!r.UsesStoredGroups)
        {
            return tlc != null ? $"Sharpest {lltt(tlc.r)}" : NORVOLIO.FoCal.Common.Resources.Strings.lrlrtl;
        }

        var dataset = rrt(rrtlrl.l);

        if (dataset == null)
        {
            return tlc != null ? $"Sharpest {lltt(tlc.r)}" : NORVOLIO.FoCal.Common.Resources.Strings.lrlrtl;
        }

        var formatter = new rlttlll(rrlrtl.l.tt, true);

        var builder = new System.Collections.Generic.List<System.String>();

        #region Sharpness

        var apertures = r.ShotApertures ?? Array.Empty<double>();
        double? maxAperture;

        // Prefer f/8 if present
        if (apertures.Any(x => rrlttl.r(x, 8)))
        {
            maxAperture = apertures.First(x => rrlttl.r(x, 8));
        }
        else if (apertures.Length > 1)
        {
            // Without an f/8 shot, the largest aperture is used, but only when there are at least
            // two apertures. A single aperture leaves no second figure to compare.
            maxAperture = apertures.Max();
        }
        else
        {
            maxAperture = null;
        }

        double? maxQuality = maxAperture != null
            ? rtt(rrtlrl.l, (double)maxAperture, out double _)
            : null;

        string sharpestAperture =
            $"{r.lll} " +
            $"{formatter.r(dataset.l)} " +
            $"at {lltt(dataset.r)}";
        // The second figure is added only when the chosen aperture differs from the dataset's
        // aperture, as judged by rrlttl.r, so the same aperture is never quoted twice.
        if (maxQuality != null && !rrlttl.r((double)maxAperture, dataset.r))
        {
            sharpestAperture += $", " +
                $"{formatter.r(maxQuality)} " +
                $"at {lltt((double)maxAperture)}";
        }
        builder.Add(sharpestAperture);

        #endregion

        var focusData = ltr(rrtlrl.l, dataset.l);
        // The aperture with the highest quality at the peak position dataset.l. OrderByDescending
        // is stable, so ties keep the lowest aperture from the sorted map.
        double? autofocusAperture = focusData != null && focusData.Count > 0
            ? focusData.OrderByDescending(kv => kv.Value).First().Key
            : (double?)null;

        // When the autofocus and manual results agree, one phrase covers both. Otherwise each
        // available part is listed, and null parts are filtered out before joining.
        if (autofocusAperture != null && tlc != null && rrlttl.r((double)autofocusAperture, tlc.r))
        {
            builder.Add($"Sharpest {lltt((double)autofocusAperture)} with AF and MF");
        }
        else if (autofocusAperture != null || tlc != null)
        {
            var parts = new System.String[]
            {
                autofocusAperture != null ? $"{lltt((double)autofocusAperture)} with AF" : null,
                tlc != null ? $"{lltt(tlc.r)} with MF" : null
            };
            builder.Add("Sharpest " + string.Join(", ", parts.Where(x => x != null)));
        }

        return string.Join(". ", builder);
    }

    /// <summary>
    /// The highest rllrl among non-null shots in AllShots. Null when there are none.
    /// </summary>
    public double? trl()
    {
        double? max = null;
        foreach (var s in r.AllShots)
        {
            if (s != null)
            {
                if (max == null || s.rllrl(base.rl) > max)
                {
                    max = s.rllrl(base.rl);
                }
            }
        }

        return max;
    }

    /// <summary>
    /// Fills gii with shot rlrr values ordered by ascending aperture, keeping AllShots order within
    /// each aperture. Shots without a gnv are left out. If r is null, gii is left unchanged.
    /// </summary>
    protected override void ltttr()
    {
        if (r == null)
            return;

        var indexToAperture = new System.Collections.Generic.SortedDictionary<double, System.Collections.Generic.List<int>>();
        foreach (var s in r.AllShots)
        {
            if (s != null && s.gnv != null)
            {
                double aperture = s.gnv.gop;
                if (!indexToAperture.ContainsKey(aperture))
                {
                    indexToAperture.Add(aperture, new System.Collections.Generic.List<int>());
                }
                indexToAperture[aperture].Add(s!.rlrr);
            }
        }

        gii = new System.Collections.Generic.List<int>();
        foreach (var indexesList in indexToAperture)
        {
            foreach (var index in indexesList.Value)
            {
                gii.Add(index);
            }
        }
    }

    /// <summary>
    /// The non-null shot with the highest rllrl. Ties keep the first, and rllrl is recomputed for
    /// the current best on each comparison.
    /// </summary>
    public rrtrll trr()
    {
        rrtrll max = null;
        if (r?.AllShots == null)
            return null;
        foreach (var s in r.AllShots)
        {
            if (s != null)
            {
                if (max == null || s.rllrl(base.rl) > max.rllrl(base.rl))
                {
                    max = s;
                }
            }
        }

        return max;
    }

    /// <summary>
    /// The mirror of trr: the non-null shot with the lowest rllrl, where ties keep the first.
    /// </summary>
    public rrtrll trt()
    {
        rrtrll min = null;
        if (r?.AllShots == null)
            return null;
        foreach (var s in r.AllShots)
        {
            if (s != null)
            {
                if (min == null || s.rllrl(base.rl) < min.rllrl(base.rl))
                {
                    min = s;
                }
            }
        }

        return min;
    }

    /// <summary>
    /// The first shot whose gop matches the smallest value in r.Apertures, compared with rrlttl.r.
    /// Apertures must be non-empty, because Min throws on an empty sequence.
    /// </summary>
    public rrtrll ttl()
    {
        if (r?.AllShots == null)
            return null;
        if (r?.Apertures == null)
            return null;
        var index = r.Apertures.Min();
        foreach (var s in r.AllShots)
        {
            if (s?.gnv is  { } gnv)
            {
                if (rrlttl.r(gnv.gop, index))
                {
                    return s;
                }
            }
        }

        return null;
    }

    public System.String ttr()
    {
        return rrtrll.rll(r.AllShots, false);
    }

    public System.String ttt()
    {
        return rrtrll.lrr(r.AllShots, false).t("0.0", "%", 100);
    }

    /// <summary>
    /// The first shot in AllShots whose gop matches l under rrlttl.r, or null.
    /// </summary>
    public rrtrll llll(double l)
    {
        foreach (var s in r.AllShots)
        {
            if (s?.gnv is  { } gnv)
            {
                if (rrlttl.r(gnv.gop, l))
                {
                    return s;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Text made of the sharpest curve's lrt, its ltl quality and its aperture, or "Unknown" when
    /// tll finds nothing.
    /// </summary>
    public System.String lllr()
    {
        var sharpest = tll(rrtlrl.l);
        if (sharpest != null)
        {
            var builder = new System.Text.StringBuilder();
            builder.Append(rlttlll.t.r(sharpest.l));
            builder.Append(" (");
            builder.Append(rltttrl.r.r(sharpest.t));
            builder.Append(" at ");
            builder.Append(rlttllt.r.r(sharpest.r));
            builder.Append(")");
            return builder.ToString();
        }

        return "Unknown";
    }

    /// <summary>
    /// Text made of the rrt peak position, followed by '&gt;' and the relative-range start from rrl
    /// at that position when one exists.
    /// </summary>
    public System.String lllt()
    {
        var value = rrt(rrtlrl.l);
        if (value != null)
        {
            var builder = new System.Text.StringBuilder();
            builder.Append(rlttlll.t.r(value.l));
            var axiality = rrl(rrtlrl.l, value.l);
            if (axiality != null)
            {
                builder.Append(" (");
                builder.Append(">");
                builder.Append(rltttlr.ll.r(axiality.r?.t));
                builder.Append(")");
            }
            return builder.ToString();
        }

        return "Unknown";
    }

    /// <summary>
    /// Like lllt, but the position comes from the averaged sweep in rrr, and both ends of the
    /// relative range are formatted.
    /// </summary>
    public System.String llrl()
    {
        var horizontalAndVerticalAxialityAvrg = rrr(rrtlrl.l);
        if (horizontalAndVerticalAxialityAvrg != null)
        {
            var builder = new System.Text.StringBuilder();
            builder.Append(rlttlll.t.r(horizontalAndVerticalAxialityAvrg.l));
            var axiality = rrl(rrtlrl.l, horizontalAndVerticalAxialityAvrg.l);
            if (axiality != null)
            {
                builder.Append(" (");
                var mq1 = axiality.r?.t;
                var mq2 = axiality.r?.ll;
                builder.Append(rltttlr.ll.t(mq1, mq2));
                builder.Append(")");
            }
            return builder.ToString();
        }

        return "Unknown";
    }

    /// <summary>
    /// A null instance still yields an asi, built with no source.
    /// </summary>
    public static asi llrr(rtrttl l)
    {
        return l?.BuildMetadata() ?? new asi(null);
    }

    /// <summary>
    /// Fills each metadata field. Shot count and text summaries come first. Gains compare the
    /// sharpest aperture's peak with its quality at position 0 and at the overall peak position.
    /// Then come curve-peak gain, the aperture of the best shot, and shot statistics. Returns an
    /// asi with only defaults when AllShots is null.
    /// </summary>
    private asi BuildMetadata()
    {
        var meta = new asi(r);
        if (r?.AllShots == null)
        {
            return meta;
        }

        meta.t.rr = this.r.AllShots.Count;

        meta.ltl.rr = base.lll();
        meta.ltr.rr = lllr();
        meta.ltt.rr = lllt();
        meta.rll.rr = llrl();

        System.Collections.Generic.SortedDictionary<double, double> maxData = null;
        var sharpest = tll(rrtlrl.l);
        var wideOpenData = ltr(rrtlrl.l, 0d);
        var maxDataSet = rrt(rrtlrl.l);
        if (maxDataSet != null)
        {
            maxData = ltr(rrtlrl.l, maxDataSet.l);
        }

        if (sharpest != null)
        {
            // Lookup by sharpest.r works because tll and ltr both take their keys from
            // ShotApertures. Example: a peak of 120 against 100 at position 0 gives a gain of 0.2.
            if (wideOpenData.TryGetValue(sharpest.r, out double wideOpenQuality))
            {
                double gain = sharpest.t / wideOpenQuality - 1;
                meta.rlt.rr = gain;
            }

            if (maxData != null)
            {
                if (maxData.TryGetValue(sharpest.r, out double maxDataQuality))
                {
                    double gain = sharpest.t / maxDataQuality - 1;
                    meta.rrl.rr = gain;
                }
            }
        }

        var f = llr(rrtlrl.l);
        if (f != null && f.ltt)
        {
            double? tmq = f.lr(0d);

            // Example: ltl 110 and a value of 100 at position 0 give cr 1.1 and a gain of 0.1. A
            // null evaluation propagates null into the field.
            double? cr = f.ltl / tmq;

            double? gain = cr - 1;

            meta.rrr.rr = gain;
        }

        // The aperture of the single best-quality shot, taken from trr.
        var extremeField = trr();
        if (extremeField?.gnv != null)
        {
            meta.rlr.rr = extremeField.gnv.gop;
        }

        meta.rt.rr = rrtrll.lrr(r.AllShots, false);
        meta.tl.rr = rrtrll.lrt(r.AllShots, false);
        meta.tr.rr = rrtrll.ltl(r.AllShots, false);
        meta.tt.rr = rrtrll.ltr(r.AllShots, false);

        meta.lll.rr = rrrrlr.tr(r.AllShots);
        meta.llr.rr = rrtrll.rll(r.AllShots, false);
        meta.llt.rr = rrtrll.rrl(r.AllShots, false);
        meta.lrl.rr = rrtrll.rrr(r.AllShots, false);

        var within80 = rrtrll.rlr(r.AllShots, false);
        if (within80 != null)
        {
            // When rlr returns nothing, the rlt result is stored instead, tagged with the other
            // arw.l kind so the two can be told apart.
            meta.lrr.rr = new rtrtll.arw(within80, rtrtll.arw.l.t);
        }
        else
        {
            var greater80 = rrtrll.rlt(r.AllShots, false);
            meta.lrr.rr = new rtrtll.arw(greater80, rtrtll.arw.l.r);
        }

        var k = r.ghb.hfd;
        if (k != null)
        {
            // k.t selects one of three texts. A negative k.t leaves the field unset, while a null
            // k uses a fourth text.
            if (k.t == 0)
            {
                meta.lrt.rr = NORVOLIO.FoCal.Common.Resources.Strings.rllltt;
            }
            else if (k.t == 1)
            {
                meta.lrt.rr = NORVOLIO.FoCal.Common.Resources.Strings.rllrrl;
            }
            else if (k.t > 1)
            {
                meta.lrt.rr = NORVOLIO.FoCal.Common.Resources.Strings.rllrlr;
            }
        }
        else
        {
            meta.lrt.rr = NORVOLIO.FoCal.Common.Resources.Strings.rlrtll;
        }

        return meta;
    }

    public System.Collections.Generic.IEnumerable<rlrrrl> lltl()
    {
        return rrrrlr.rr(r.AllShots);
    }
    #endregion

    /// <summary>
    /// True as soon as any shot aperture has a fitted rrtlrl.l curve. Reading it goes through
    /// apertureCurves for rrtlrl.l.
    /// </summary>
    public bool lr
    {
        get
        {
            var apertures = r?.ShotApertures;
            if (apertures == null)
                return false;
            foreach (var aperture in apertures)
            {
                ltrtrt generic = CurveAtAperture(rrtlrl.l, aperture);
                if (generic is { ltt: true })
                    return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Nearest stored aperture curves below and above a target; either side is null when none
    /// exists.
    /// </summary>
    private class CurveBracket
    {
        public System.Collections.Generic.KeyValuePair<double, ltrtrt>? Lower;

        public System.Collections.Generic.KeyValuePair<double, ltrtrt>? Upper;
    }

    /// <summary>
    /// Result of rrl: l is the raw quality range, r is the range relative to each aperture's peak,
    /// and t is the mean quality.
    /// </summary>
    public class asf
    {
        public lttttlr<double> l;

        public lttttlr<double> r;

        public double t;
    }

    /// <summary>
    /// Result of rrr: l is the sweep position with the highest average, and r is that average.
    /// </summary>
    public class asg
    {
        public double l;

        public double r;
    }

    /// <summary>
    /// Curve summary. In tlr, t is ltl, r is the aperture and l is lrt. In rrt, r is instead the
    /// smallest shot aperture.
    /// </summary>
    public class ash
    {
        public double l;

        public double r;

        public double t;
    }

    /// <summary>
    /// Metadata record. Each field is a read-only rtrtrl wrapper created in the constructor, and
    /// BuildMetadata sets its rr value.
    /// </summary>
    public class asi : rrrrlr.aoz
    {
        public readonly rtrtrl<System.Int32> t;
        public readonly rtrtrl<System.Double?> ltl;
        public readonly rtrtrl<System.String> ltr;
        public readonly rtrtrl<System.String> ltt;
        public readonly rtrtrl<System.String> rll;
        public readonly rtrtrl<System.Double?> rlr;
        public readonly rtrtrl<System.Double?> rlt;
        public readonly rtrtrl<System.Double?> rrl;
        public readonly rtrtrl<System.Double?> rrr;
        public readonly rtrtrl<ltttlll> rt;
        public readonly rtrtrl<ltttlll> tl;
        public readonly rtrtrl<ltttlll> tr;
        public readonly rtrtrl<ltttlll> tt;
        public readonly rtrtrl<ltttlll> lll;
        public readonly rtrtrl<System.String> llr;
        public readonly rtrtrl<System.String> llt;
        public readonly rtrtrl<System.String> lrl;
        public readonly rtrtrl<rtrtll.arw> lrr;
        public readonly rtrtrl<System.String> lrt;

        public asi(rrrltt l) : base(l)
        {
            t = new rtrltr(ShotCountBands);
            ltl = new rtrrlt();
            ltr = new rtlrrt(NORVOLIO.FoCal.Common.Resources.Strings.rr, null);
            rlr = new rtrrrr(NORVOLIO.FoCal.Common.Resources.Strings.lttr);
            rrl = new rtrrtt(string.Format(NORVOLIO.FoCal.Common.Resources.Strings.lrttlr, NORVOLIO.FoCal.Common.Resources.Strings.rttt));
            rrr = new rtrrtt(string.Format(NORVOLIO.FoCal.Common.Resources.Strings.lrtlrr, NORVOLIO.FoCal.Common.Resources.Strings.rttt));
            rt = new rtltrl(rtltlr.gts);
            tl = new rtlttr(rtltlr.rt);
            tr = new rtltrt(NORVOLIO.FoCal.Common.Resources.Strings.lrtrtr, rtltlr.tl);
            tt = new rtlttl(NORVOLIO.FoCal.Common.Resources.Strings.rtll, rtltlr.tr);
            lll = new rtlttt(rtltlr.tt);
            llr = new rtlrrt(NORVOLIO.FoCal.Common.Resources.Strings.lttrtr, null);
            llt = new rtlrrt(NORVOLIO.FoCal.Common.Resources.Strings.trrt, null);
            lrl = new rtlrrt(NORVOLIO.FoCal.Common.Resources.Strings.trrlr, null);
            lrt = new rtlrrt(NORVOLIO.FoCal.Common.Resources.Strings.rllltr, null);
            ltt = new rtlrrt(string.Format(NORVOLIO.FoCal.Common.Resources.Strings.rrrr, base.t), null);
            rll = new rtlrrt(string.Format(NORVOLIO.FoCal.Common.Resources.Strings.lttt, base.t), null);
            // True when l is not an rtrtrt or when its UsesStoredGroups is true. Only then is the
            // rlrrtt text put into the format. A null argument formats as empty, and Trim removes
            // the spacing left behind.
            var useGoldLogo = (l as rtrtrt)?.UsesStoredGroups ?? true;
            string units = string.Format(NORVOLIO.FoCal.Common.Resources.Strings.lrttlr, useGoldLogo ? NORVOLIO.FoCal.Common.Resources.Strings.rlrrtt : null).Trim();
            rlt = new rtrrtt(units);
            // Null when l is null; otherwise it takes the norvolio result of the source.
            lrr = new rtrtll(l?.norvolio());
        }
    }
}
