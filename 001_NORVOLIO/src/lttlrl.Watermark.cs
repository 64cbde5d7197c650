/*
 * Draws the watermark image, plus its text if any, in a corner of an area. DrawWatermark passes
 * the plot region to rtt. rtt is public and static and reads only its arguments, so it needs no
 * chart state.
 */
using NORVOLIO.Drawing;

partial class lttlrl
{
    private void DrawWatermark(rlrllr canvas, float widthFraction, lttlrl.akc corner, lttlrl.akb watermark)
    {
        rlrrrt area = new rlrrrt(new rlrrrl(plotArea.lt, plotBounds.rr), new rlrrrl(plotBounds.rl, plotBounds.rt));
        rtt(canvas, area, widthFraction, corner, watermark);
    }

    /// <summary>
    /// A null watermark draws nothing. The width is fraction t of canvasSize.gbp, and the height
    /// keeps the image's ratio (width × imageSize.r / imageSize.gbq), so 160 × 100 / 400 gives 40
    /// and an inset of 8. Corner akc.r places the image 1.2 widths in from r.rl; otherwise it is
    /// inset from r.lt.
    /// </summary>
    public static void rtt(rlrllr l, rlrrrt r, float t, lttlrl.akc ll, lttlrl.akb lr)
    {
        if (lr == null)
        {
            return;
        }
        rlrrtr canvasSize = new rlrrtr(l.Width, l.Height);
        rlrrtt imageSize = (rlrrtt)lr.l.lrt;

        float width = canvasSize.gbp * t;
        float height = width * imageSize.r / imageSize.gbq;
        float inset = height * 0.2f;
        rlrrrl position;
        if (ll == lttlrl.akc.r)
        {
            position = new rlrrrl(r.rl - width * 1.2f, r.rr + inset);
        }
        else
        {
            position = new rlrrrl(r.lt + inset, r.rr + inset);
        }
        rlrrrt imageRect = new rlrrrt(position, new rlrrtt(width, height));
        l.lll(lr.l, imageRect, 96, true);
        // The text uses a font of canvas height / 60, in a box 8 px short of the width and 3 px
        // short of the height. Failures here are logged and not rethrown, with the image already
        // drawn.
        try
        {
            if (!String.IsNullOrEmpty(lr.r))
            {
                l.rtr(lr.r, canvasSize.r / 60f, true, Color.Black, (rlrrrt)new rlrrrr(0, 0, canvasSize.gbp - 8, canvasSize.r - 3), rlrllr.amw.lt);
            }
        }
        catch (System.Exception ex)
        {
            Log.Error("Exception:" + ex.Message.ToString());
        }
    }
}
