/*
 * Picks a point's colour: lttltl.fvc when point.rl is set, else lttltl.fux when point.lt is set,
 * else the series' rr colour.
 */
using NORVOLIO.Drawing;

partial class lttlrl
{
    private NORVOLIO.Drawing.Color PointColor(lttltl.alx point, rllllr item)
    {
        if (point.rl)
        {
            return lttltl.fvc;
        }
        if (point.lt)
        {
            return lttltl.fux;
        }
        return item.rr;
    }
}
