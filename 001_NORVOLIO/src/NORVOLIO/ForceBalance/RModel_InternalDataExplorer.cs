/*
 * Declares the project-wide alias rtrtt for ForceBalanceRow and builds rows and time-based groups
 * from measurement records. ForceBalanceRow.l fills a row from a record along one of two paths,
 * depending on the record's model object. MeasurementGrouping.Group splits MeasurementEntry items
 * by camera and lens into sessions and returns them newest first.
 */
global using rtrtt = NORVOLIO.ForceBalance.ForceBalanceRow;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Data;
using NORVOLIO.FoCal.Core;

namespace NORVOLIO.ForceBalance;

internal sealed class MeasurementEntry
{
    public uint Id;
    public System.DateTime Timestamp;
    public string Camera;
    public string Lens;
    public string Firmware;
    public rrrrll.TestTypes TestType;
    public string Label;
}

internal class ForceBalanceRow
{
    public uint eyk;
    public System.DateTime r;
    public string t;
    public string ll;
    public string lr;
    public double lt;
    public double rl;
    public double rr;
    public double? rt;
    public double? tl;
    public double? tr;
    public tlrrtl lll;
    public tlrrtr llr;
    public double? llt;
    public tlrrtt lrl;
    /// <summary>
    /// tt defaults to 1, so rows built on the second path of l always have lrr false and lrt true.
    /// </summary>
    public bool lrr => this.tt >= 2 && this.lll != default;

    public bool lrt => this.tt < 2 || this.lll == tlrrtl.r;

    /// <summary>
    /// Returns null when the record or its ghz is null. lt, rl and rr come from rtlrr.l on both
    /// paths.
    /// </summary>
    public static ForceBalanceRow l(rrrrll record)
    {
        if (record?.ghz is null)
        {
            return null;
        }
        var values = rtlrr.l(record);
        double first = values.Item1;
        double second = values.Item2;
        double third = values.Item3;
        var model = record.tr?.rlll;
        // This path fills tt, lll, llr, llt and lrl from current.r() and leaves rt, tl and tr
        // null; llt becomes null when state.rt is NaN or infinite.
        if (model is tllrtt current && !current.lr)
        {
            tlltrl state = current.r();
            return new ForceBalanceRow
            {
                tt = current.ll,
                lll = state.tl,
                llr = state.tr,
                llt = !double.IsNaN(state.rt) && !double.IsInfinity(state.rt) ? state.rt : null,
                lrl = state.tt,
                eyk = record.ghz.rlr,
                r = record.ghz.ggi,
                t = record.ghz.ltl?.rr,
                ll = record.ghz.lrr,
                lr = record.ghz.ltt,
                lt = first,
                rl = second,
                rr = third
            };
        }
        // This is also reached when the model is not a tllrtt or is null, and then rt, tl and tr
        // are all null. Each of them is null when any link in its chain is null.
        tllrtt.awl legacy = model is tllrtt fallback ? fallback.rlt() : null;
        return new ForceBalanceRow
        {
            rt = legacy?.lttt?.rr,
            tl = legacy?.lttl?.rr,
            tr = legacy?.lttr?.rr,
            eyk = record.ghz.rlr,
            r = record.ghz.ggi,
            t = record.ghz.ltl?.rr,
            ll = record.ghz.lrr,
            lr = record.ghz.ltt,
            lt = first,
            rl = second,
            rr = third
        };
    }

    /// <summary>
    /// Only the first path of l sets tt; rows built any other way keep 1.
    /// </summary>
    public int tt = 1;
}

internal static class MeasurementGrouping
{
    /// <summary>
    /// Group's gapDays default is its own literal 3.0, so changing this constant does not change
    /// that default.
    /// </summary>
    public const double DefaultGapDays = 3.0;
    /// <summary>
    /// Entries with a null or empty Camera or Lens are dropped. Each camera/lens pair is sorted by
    /// timestamp. A new group starts when an entry falls more than gapDays after the previous
    /// entry: entries on days 0, 2 and 6 with a gap of 3 give [0, 2] and [6].
    /// </summary>
    public static List<MeasurementGroup> Group(
        IEnumerable<MeasurementEntry> entries,
        double gapDays = 3.0,
        System.Func<MeasurementEntry, string> splitKey = null)
    {
        var groups = new List<MeasurementGroup>();
        IEnumerable<MeasurementEntry> source = entries ?? System.Linq.Enumerable.Empty<MeasurementEntry>();
        System.Func<MeasurementEntry, bool> hasKeys;
        hasKeys = p => !string.IsNullOrEmpty(p.Camera) && !string.IsNullOrEmpty(p.Lens);
        System.Func<MeasurementEntry, (string, string)> keyOf = p => (p.Camera, p.Lens);
        System.Func<MeasurementEntry, System.DateTime> byTimestamp = p => p.Timestamp;
        foreach (var group in source.Where(hasKeys).GroupBy(keyOf))
        {
            MeasurementGroup current = null;
            string splitValue = null;
            foreach (var entry in group.OrderBy(byTimestamp))
            {
                // A null key never forces a split. splitValue holds the first non-null key in the
                // current group, so the keys null, "A", "B" stay together until "B" opens a new
                // group.
                string key = splitKey?.Invoke(entry);
                if (current is null || (entry.Timestamp - current.Last).TotalDays > gapDays || key is not null && splitValue is not null && key != splitValue)
                {
                    current = new MeasurementGroup
                    {
                        Camera = group.Key.Item1,
                        Lens = group.Key.Item2,
                        First = entry.Timestamp
                    };
                    groups.Add(current);
                    // Resetting here lets the new group take the key of the entry that opened it.
                    splitValue = null;
                }

                if (splitValue is null)
                {
                    splitValue = key;
                }

                current.Entries.Add(entry);
                // The gap is measured from the latest entry, not from First, so a chain of close
                // entries can span far more than gapDays.
                current.Last = entry.Timestamp;
            }
        }

        System.Func<MeasurementGroup, System.DateTime> byLast;
        byLast = p => p.Last;
        // The result is ordered newest first by each group's latest timestamp, across all
        // camera/lens pairs.
        return groups.OrderByDescending(byLast).ToList();
    }

    public sealed class MeasurementGroup
    {
        public string Camera;
        public string Lens;
        public System.DateTime First;
        public System.DateTime Last;
        /// <summary>
        /// Uses the Id of the earliest entry. Group never creates an empty group, but a
        /// MeasurementGroup built elsewhere with no entries makes this throw.
        /// </summary>
        public string Summary => $"{this.Camera} / {this.Lens} / {this.Entries[0].Id}";
        /// <summary>
        /// Evaluated lazily on each enumeration, so it reflects Entries at that time and leaves out
        /// null or empty firmware strings.
        /// </summary>
        public IEnumerable<string> Firmwares
        {
            get
            {
                List<MeasurementEntry> entries = this.Entries;
                System.Func<MeasurementEntry, string> firmwareOf;
                firmwareOf = p => p.Firmware;
                System.Func<string, bool> isSet;
                isSet = p => !string.IsNullOrEmpty(p);
                IEnumerable<string> firmwares = entries.Select(firmwareOf);
                return firmwares.Where(isSet).Distinct();
            }
        }

        public List<MeasurementEntry> Entries = new List<MeasurementEntry>();
    }
}
