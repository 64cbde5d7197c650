/*
 * Summarises groups of items. BuildAll splits items through rttlt.r, reports its r as count, and
 * builds one summary per group, passing each group's Item1 as the mode. Build sorts the lt values
 * and reduces them through rrtrr.l, giving null when the list is empty. It also chooses a label
 * from which rl values occur. GetLevel labels a value by its magnitude.
 */
using System;
using System.Collections.Generic;
using System.Linq;

static class GroupSummaryBuilder
{
    public static List<llrrt.oo> BuildAll(string name, IEnumerable<rrtlr> items, out int count)
    {
        var grouping = rttlt.r(items);
        count = grouping.r;

        return grouping
            .l
            .Select(group => Build(name, group.Item2, group.Item1))
            .ToList();
    }

    public static llrrt.oo Build(string name, IEnumerable<rrtlr> items, string mode = "single")
    {
        var list = items.ToList();
        var values = list
            .Select(item => item.lt)
            .OrderBy(value => value)
            .ToList();

        var hasFirstKind = list.Any(item => item.rl == rrlrrlt.l(14642));
        var hasSecondKind = list.Any(item => item.rl == rrlrrlt.l(14641));
        // Both kinds present give one label and only the second kind gives another. Anything else,
        // including only the first kind or an empty list, gives a third.
        var kind = hasFirstKind && hasSecondKind
            ? rrlrrlt.l(14649)
            : hasSecondKind
            ? rrlrrlt.l(14650)
            : rrlrrlt.l(14588);

        return new llrrt.oo
        {
            l = name,
            r = values.Count == 0 ? (double?)null : rrtrr.l(values),
            t = list.Count,
            ll = kind,
            lr = mode
        };
    }

    public static string GetLevel(double? value)
    {
        if (!value.HasValue)
        {
            return rrlrrlt.l(14816);
        }

        // The sign is ignored, so -12 and 12 get the same label. Exactly 10 falls into the above-5
        // branch, and null shares the lowest label.
        var magnitude = Math.Abs(value.Value);
        if (magnitude > 10.0)
        {
            return rrlrrlt.l(14840);
        }
        if (magnitude > 5.0)
        {
            return rrlrrlt.l(14833);
        }

        return rrlrrlt.l(14816);
    }
}
