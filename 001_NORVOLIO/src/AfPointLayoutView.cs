/// <summary>
/// Renders a point layout, looked up by id, as an image whose size is based on the given width and
/// the layout's aspect ratio. It draws a white background, a gray crosshair through the centre, and
/// each layout area scaled to image pixels, outlined and labelled with its point number. The
/// selected point also gets a red shape. It returns null when the id is empty or the lookup finds
/// nothing.
/// </summary>
internal class AfPointLayoutView
{
    private readonly string layoutId;
    /// <summary>
    /// Compared with the point numbers from points.l(i), not with array indexes.
    /// </summary>
    private readonly int selectedPoint;

    public AfPointLayoutView(string layoutId, int selectedPoint)
    {
        this.layoutId = layoutId;
        this.selectedPoint = selectedPoint;
    }

    public rlrlll Render(int width)
    {
        if (string.IsNullOrEmpty(layoutId))
        {
            return null;
        }

        var layout = trllrl.rt(layoutId);
        if (layout == null)
        {
            return null;
        }

        var points = layout.ttt;
        // Keeps the layout's aspect ratio: width 300 with a layout extent of 3000 across (gbp) and
        // 2000 down (r) gives height 200.
        var height = width * points.r.r / points.r.gbp;
        var image = new rlrlll(width, height);
        // The using block disposes the graphics before the image is returned.
        using (var graphics = new rlrllr(image, true))
        {
            graphics.lrlr(NORVOLIO.Drawing.Color.White);
            // height / 2 and width / 2 are integer halves, so an odd size puts the crosshair half
            // a pixel off centre.
            graphics.lrr(NORVOLIO.Drawing.Color.Gray, 1f, 0f, height / 2, width, height / 2, rlrllr.amv.r);
            graphics.lrr(NORVOLIO.Drawing.Color.Gray, 1f, width / 2, 0f, width / 2, height, rlrllr.amv.r);
            // The float casts avoid integer division; these factors turn layout coordinates into
            // image pixels.
            var scaleX = (float)image.lrr / (float)points.r.gbp;
            var scaleY = (float)image.lrl / (float)points.r.r;
            for (var i = 0; i < points.hpp.Length; i++)
            {
                var area = points.hpp[i];
                // rr and gbe scale along X, tl and gbf along Y; the int casts truncate, so a
                // coordinate of 10.9 becomes 10.
                var scaled = new rlrrrr((int)(area.rr * scaleX), (int)(area.tl * scaleY), (int)(area.gbe * scaleX), (int)(area.gbf * scaleY));
                var pointNumber = points.l(i);
                if (selectedPoint == pointNumber)
                {
                    // scaled.gbe / 4 is integer division before the cast, so 10 gives 2, not 2.5.
                    // The red call comes before the black outline, so the outline lands over it.
                    graphics.rlr(NORVOLIO.Drawing.Color.Red, (rlrrrt)scaled, (float)(scaled.gbe / 4));
                }

                graphics.rll(NORVOLIO.Drawing.Color.Black, 1f, (rlrrrt)scaled, (float)(scaled.gbe / 4));
                graphics.rtr(pointNumber.ToString(), 8f, false, NORVOLIO.Drawing.Color.Black, (rlrrrt)scaled, rlrllr.amw.t);
            }
        }

        return image;
    }
}
