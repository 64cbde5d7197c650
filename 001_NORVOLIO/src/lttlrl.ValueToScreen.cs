/*
 * Maps data values to canvas pixels. x runs from plotArea.lt across plotArea's width as the value
 * goes from dataMin to dataMax. y is plotBounds.rr plus plotArea's height at dataMin and decreases
 * as values grow, so range 0..100 over 200 px puts 25 at plotBounds.rr + 150. A zero span maps
 * every value to the start.
 */
using NORVOLIO.Drawing;

partial class lttlrl
{
    private rlrrrl ValueToScreen(lttltl.alx point) { return ValueToScreen(new rlrrrl((float)point.r, (float)point.t)); }

    private rlrrrl ValueToScreen(rlrrrl value)
    {
        rlrrrl screen;
        screen = default(rlrrrl);
        float scaledX = (value.gba - dataMin.gba) * plotArea.gbk;
        float spanX = dataMax.gba - dataMin.gba;
        float offsetX = spanX == 0f ? 0f : (scaledX / spanX);
        screen.gba = offsetX + plotArea.lt;
        float scaledY = (value.gbb - dataMin.gbb) * plotArea.gbl;
        float spanY = dataMax.gbb - dataMin.gbb;
        float offsetY = spanY == 0f ? 0f : (scaledY / spanY);
        screen.gbb = plotBounds.rr + (plotArea.gbl - offsetY);
        return screen;
    }
}
