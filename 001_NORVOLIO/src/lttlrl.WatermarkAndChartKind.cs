/*
 * Small supporting types: akb pairs the image and text that rtt draws, ChartKind is the family lrr
 * picks from the series data types, and akc selects the watermark corner.
 */
using NORVOLIO.Drawing;

partial class lttlrl
{
    public class akb
    {
        public rlrlll l;
        public string r;
        public akb(rlrlll l, string r)
        {
            this.l = l;
            this.r = r;
        }
    }

    private enum ChartKind
    {
        Standard,
        Other,
        Radar,
        Categorical,
        Stacked
    }

    public enum akc
    {
        l,
        r
    }
}
