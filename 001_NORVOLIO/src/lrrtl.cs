using System.Collections.Generic;

/// <summary>
/// A view's table of labelled cells (its settings or its result), one row per key of the
/// subclass's row enum. The subclass adds the rows in tr, which runs on the first call of t. The
/// test views hand one to their base rrtl from ttll (settings) and trtt (result).
/// </summary>
internal abstract class lrrtl
{
    private List<yf> rows;

    /// <summary>Adds the table's rows with r.</summary>
    protected abstract void tr();

    /// <summary>Adds the cell value under key; used from tr.</summary>
    protected void r(int key, tttr value)
    {
        rows.Add(new yf { l = key, r = value });
    }

    /// <summary>The rows in the order tr added them; tr runs on the first call only.</summary>
    public yf[] t()
    {
        if (rows == null)
        {
            rows = new List<yf>();
            tr();
        }
        return rows.ToArray();
    }

    /// <summary>One row: the key (a value of the view's row enum) and its cell.</summary>
    [rrlrltl]
    internal class yf
    {
        [rltrttl("id", false)]
        public int l;

        [rltrttl("value", false)]
        public tttr r;
    }
}
