/*
 * Wraps a consensus computed by rrrtrr.lr over the non-null r values of the given lines. A null
 * input yields null rather than an empty result.
 */
using System.Linq;

internal class rtltr
{
    private rrrtrr consensus;

    public rrrtrr r
    {
        get
        {
            return consensus;
        }
        // The setter is private, so only l assigns the consensus.
        private set
        {
            consensus = value;
        }
    }

    public static rtltr l(System.Collections.Generic.IEnumerable<rtltl> lines)
    {
        if (lines == null)
        {
            return null;
        }

        rtltr result = new rtltr();
        // Lines whose r is null are skipped, so they do not affect the consensus.
        System.Collections.Generic.List<double> values = (from line in lines
                                                          select line.r into value
                                                          where value.HasValue
                                                          select value.Value).ToList();
        result.r = rrrtrr.lr(values, true, 1);
        return result;
    }
}
