/*
 * Static helpers for AF measurements. Evaluate fits a focal plane only when both inputs are
 * usable, GetSelectedPoints filters a measurement's points down to its selected id, ToMode and
 * CombineModes map and merge modes, and CreateId builds a time-stamped unique id. None of the
 * methods call each other, and each returns a result without touching its inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal static class AfMeasurementHelpers
{
    public static readonly ltrtr[] DefaultModes = [ltrtr.r, ltrtr.t, ltrtr.ll];

    /// <summary>
    /// Evaluates the points when a first value is given and the second value is positive.
    /// </summary>
    public static double? Evaluate(IEnumerable<rrtrll> points, double? first, double? second)
    {
        // A lifted comparison with a null second is false, so second.Value is only read once
        // second holds a positive number; zero, negative or null returns null.
        if (first != null && second > 0d)
        {
            return rttltr.FitFocalPlane(points, first.Value, second.Value, 3);
        }

        return null;
    }

    public static List<rrtrll> GetSelectedPoints(AfMeasurement measurement)
    {
        // t is 0 only when the measurement exists, is valid and has a PointId; every other case
        // returns a new empty list.
        int t;
        if (measurement != null)
        {
            if (measurement.IsValid && measurement.PointId != null)
            {
                t = 0;
            }
            else
            {
                t = 1;
            }
        }
        else
        {
            t = 1;
        }

        if (t != 0)
        {
            return [];
        }

        // Null points, or points whose gnv is null, yield null here, which never equals the
        // non-null PointId, so they are dropped.
        return measurement.Points.Where(point => point?.gnv?.tlr == measurement.PointId).ToList();
    }

    /// <summary>
    /// Convert a measurement mode into its point mode.
    /// </summary>
    public static ltrtt ToMode(tllrrr.avl mode)
    {
        // The default enum value maps to t, rt maps to lr, and every other value falls through to
        // ll.
        if (mode == default)
        {
            return ltrtt.t;
        }

        if (tllrrr.avl.rt == mode)
        {
            return ltrtt.lr;
        }

        return ltrtt.ll;
    }

    /// <summary>
    /// Combine the modes used together into one.
    /// </summary>
    public static lttll CombineModes(IEnumerable<ltrtt> modes)
    {
        // Materialized once, because the sequence is tested twice below.
        var arr = modes.ToList();
        // lr outranks everything, so [t, lr] gives lr.
        if (arr.Any((ltrtt mode) => mode == ltrtt.lr))
        {
            return lttll.lr;
        }

        // The Count check is needed because All is true for an empty list; [t, t] gives t, while
        // [] and [t, ll] give ll.
        if (arr.Count > 0 && arr.All((ltrtt mode) => mode == ltrtt.t))
        {
            return lttll.t;
        }

        return lttll.ll;
    }

    public static string CreateId(DateTime time)
    {
        // The "n" format writes the Guid as 32 hex digits without hyphens, so two ids made in the
        // same second still differ.
        return $"{time:yyyyMMdd-HHmmss}-{Guid.NewGuid():n}";
    }
}
