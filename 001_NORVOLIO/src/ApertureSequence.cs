/*
 * Chooses which of a set of aperture values to use and in what order, building a
 * coarse-then-refined sequence. Every public path first runs input through Normalize, then picks
 * values by their distance as converted by tlrltl.l. The coarse subset is paired with
 * caller-supplied measure results and passed to tlrltl.tl. Its rll flag decides between refining
 * around rtr and falling back to every remaining value. BuildSequence also interleaves widest and
 * reference values flagged true.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal static class ApertureSequence
{
    public const byte StageOne = 1;
    public const byte StageTwo = 2;
    public const double WholeStopTolerance = 0.25;
    public const double RefineRange = 0.6666666666666666;
    private const double RangeMargin = 0.1;
    public const double ReferenceAperture = 8d;

    private static double ToStops(double aperture)
    {
        return tlrltl.l(aperture);
    }

    /// <summary>
    /// Drops NaN, infinite and non-positive values, removes duplicates and sorts ascending; null
    /// input yields an empty list.
    /// </summary>
    private static List<double> Normalize(IEnumerable<double>? apertures)
    {
        return (apertures == null ? null : apertures.Where(a => !double.IsNaN(a) && !double.IsInfinity(a) && a > 0d).Distinct().OrderBy(a => a).ToList()) ?? new List<double>();
    }

    public static List<double> SelectCoarse(IEnumerable<double>? apertures)
    {
        List<double> sorted = ApertureSequence.Normalize(apertures);
        // Five or fewer values are all kept, so coarse selection only thins longer lists.
        if (sorted.Count <= 5)
        {
            return sorted;
        }
        double firstStop = ApertureSequence.ToStops(sorted[0]);
        double lastStop = ApertureSequence.ToStops(sorted[sorted.Count - 1]);
        // Both ends of the range are always kept, whatever their distance from a whole unit.
        HashSet<double> selected = new HashSet<double>(new List<double> { sorted[0], sorted[sorted.Count - 1] });
        // The bounds are widened by the tolerance so an end value near a whole unit still gets it;
        // firstStop 2.8 gives ceiling(2.55) = 3, and lastStop 6.2 gives floor(6.45) = 6.
        for (int stop = (int)Math.Ceiling(firstStop - WholeStopTolerance); stop <= (int)Math.Floor(lastStop + WholeStopTolerance); stop++)
        {
            // OrderBy is stable, so on a tie the smaller aperture wins.
            double nearest = sorted.OrderBy(a => Math.Abs(ApertureSequence.ToStops(a) - stop)).First();
            if (Math.Abs(ApertureSequence.ToStops(nearest) - stop) <= WholeStopTolerance)
            {
                selected.Add(nearest);
            }
        }
        // Every value within 1.1 units of the widest is kept, giving extra density at that end.
        foreach (double wide in sorted.Where(a => ApertureSequence.ToStops(a) <= firstStop + 1d + RangeMargin))
        {
            selected.Add(wide);
        }
        // The match needs an exact 8.0, so a nearby value such as 7.9 does not count.
        if (sorted.Contains(ApertureSequence.ReferenceAperture))
        {
            selected.Add(ApertureSequence.ReferenceAperture);
        }
        return selected.OrderBy(a => a).ToList();
    }

    public static List<double> SelectNear(IEnumerable<double> apertures, IEnumerable<double>? exclude, double target)
    {
        // A null exclude list excludes nothing.
        HashSet<double> excluded = new HashSet<double>(exclude ?? Enumerable.Empty<double>());
        double targetStop = ApertureSequence.ToStops(target);
        // The window is ±0.7667 units around the target (0.6667 plus the 0.1 margin), and the
        // result stays ascending.
        return ApertureSequence.Normalize(apertures).Where(a => !excluded.Contains(a) && Math.Abs(ApertureSequence.ToStops(a) - targetStop) <= RefineRange + RangeMargin).ToList();
    }

    /// <summary>
    /// Order is reference first, then the smallest and largest values, then the rest from largest
    /// down; {2, 4, 8, 16} becomes 8, 2, 16, 4.
    /// </summary>
    public static List<double> OrderForTest(IEnumerable<double> apertures)
    {
        List<double> sorted = ApertureSequence.Normalize(apertures);
        List<double> ordered = new List<double>();
        if (sorted.Count == 0)
        {
            return ordered;
        }
        if (sorted.Contains(ApertureSequence.ReferenceAperture))
        {
            ordered.Add(ApertureSequence.ReferenceAperture);
        }
        // This check matters when the reference is also the smallest value, which would otherwise
        // be added twice.
        if (!ordered.Contains(sorted[0]))
        {
            ordered.Add(sorted[0]);
        }
        if (!ordered.Contains(sorted[sorted.Count - 1]))
        {
            ordered.Add(sorted[sorted.Count - 1]);
        }
        foreach (double aperture in Enumerable.Reverse(sorted))
        {
            if (!ordered.Contains(aperture))
            {
                ordered.Add(aperture);
            }
        }
        return ordered;
    }

    public static List<double> Widest(IEnumerable<double> apertures)
    {
        List<double> sorted = ApertureSequence.Normalize(apertures);
        if (sorted.Count != 0)
        {
            return new List<double> { sorted[0] };
        }
        return new List<double>();
    }

    /// <summary>
    /// {2, 8} yields [2, 8], while {8, 16} yields only [8] because 8 is already the widest.
    /// </summary>
    public static List<double> WidestAndReference(IEnumerable<double> apertures)
    {
        List<double> sorted = ApertureSequence.Normalize(apertures);
        List<double> result = ApertureSequence.Widest(sorted);
        if (sorted.Contains(ApertureSequence.ReferenceAperture) && !result.Contains(ApertureSequence.ReferenceAperture))
        {
            result.Add(ApertureSequence.ReferenceAperture);
        }
        return result;
    }

    public static List<ValueTuple<double, bool>> BuildSequence(IEnumerable<double> apertures, Func<double, double> measure)
    {
        List<double> list = ApertureSequence.SelectCoarse(apertures);
        tlrltl tlrtl = tlrltl.tl(from a in list
                                 select new ValueTuple<double, double>(a, measure(a)));
        // If rll is set, refinement values near rtr exclude the coarse set; otherwise every
        // non-coarse value is used.
        List<double> list2 = (tlrtl.rll ? ApertureSequence.SelectNear(apertures, list, tlrtl.rtr) : ApertureSequence.Normalize(apertures).Where(a => !list.Contains(a)).ToList());
        // Reversal puts the refinement values in descending order.
        list2.Reverse();
        // The four runs are coarse values in test order, the widest flagged true, refinement
        // values, then widest plus reference flagged true, so values can repeat.
        return (from a in ApertureSequence.OrderForTest(list)
                select new ValueTuple<double, bool>(a, false)).Concat(from a in ApertureSequence.Widest(apertures)
                                                                      select new ValueTuple<double, bool>(a, true)).Concat(from a in list2
                                                                                                                           select new ValueTuple<double, bool>(a, false)).Concat(from a in ApertureSequence.WidestAndReference(apertures)
                                                                                                                                                                                 select new ValueTuple<double, bool>(a, true)).ToList();
    }

    public static List<double> SelectAll(IEnumerable<double> apertures, Func<double, double> measure)
    {
        List<double> range = ApertureSequence.SelectCoarse(apertures);
        tlrltl wtl = tlrltl.tl(from a in range
                               select new ValueTuple<double, double>(a, measure(a)));
        if (!wtl.rll)
        {
            return ApertureSequence.Normalize(apertures);
        }
        // No duplicates arise, because SelectNear already excludes the coarse values.
        return range.Concat(ApertureSequence.SelectNear(apertures, range, wtl.rtr)).OrderBy(a => a).ToList();
    }
}
