/*
 * Loads groups from rrllt.t. For each group it fetches the records of test type 2 that match the
 * group's name and model, and turns each record into a best-focus line. It reduces those lines to
 * a consensus stored per group, then logs each group's consensus values. The dictionary exists
 * only after l has created it, so r must run from within l.
 */
using NORVOLIO.Debugging;

internal class rtlrl
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger(null);
    private System.Collections.Generic.IEnumerable<rrlrr> groups;
    private System.Collections.Generic.IEnumerable<string> groupNames;
    private System.Collections.Generic.Dictionary<rrlrr, rtltr> consensusByGroup;

    public rtlrl()
    {
    }

    public void l()
    {
        groups = rrllt.t.lltt(trt.rl.lrr);
        this.groupNames = rrllt.t.lrll(trt.rl.lrr);
        rrllt.t.ltlr(true);
        // The dictionary is recreated on every call, so results from an earlier run are dropped.
        this.consensusByGroup = new System.Collections.Generic.Dictionary<rrlrr, rtltr>();
        foreach (rrlrr item in groups)
        {
            r(item);
        }
        foreach (System.Collections.Generic.KeyValuePair<rrlrr, rtltr> current in this.consensusByGroup)
        {
            // The null-conditional reads let a consensus with a null r still be logged, with empty
            // values.
            Log.Info($"{rrlrrlt.l(14163)}{current.Key}{rrlrrlt.l(14126)}{(double?)current.Value.r?.gmb}{rrlrrlt.l(14139)}{(double?)current.Value.r?.rt}{rrlrrlt.l(14142)}{(int?)current.Value.r?.rr}{rrlrrlt.l(14276)}");
        }
    }

    private void r(rrlrr group)
    {
        NORVOLIO.FoCal.Core.TestQuery query = new NORVOLIO.FoCal.Core.TestQuery
        {
            Name = group.l,
            Model = group.r,
            TestType = new System.Nullable<rrrrll.TestTypes>((rrrrll.TestTypes)2)
        };
        System.Collections.Generic.IEnumerable<uint> ids = rrllt.t.lllr(query);
        System.Collections.Generic.List<rtltl> lines = new System.Collections.Generic.List<rtltl>();
        foreach (uint id in ids)
        {
            rtltl line = rtltl.l(rrllt.t.llrt(id));
            // Records that rtltl.l rejects come back as null and are skipped.
            if (line != null)
            {
                lines.Add(line);
            }
        }
        rtltr consensus = rtltr.l(lines);
        // Assigning through the indexer means a repeated group replaces its earlier consensus.
        this.consensusByGroup[group] = consensus;
    }
}
