/*
 * Draws a grid picture for a setting and marks a position on it. Render picks the shape from the
 * setting's SpecialType: TypeB gives a square 12 by 12 grid over a fill built from two colour
 * pairs, and TypeD gives a narrow two-column strip whose upper and lower halves get separate
 * colours. Both shapes then draw a black square centred on a grid point derived from the setting's
 * default or current numeric value, and a null value leaves the grid unmarked.
 */
using NORVOLIO.Drawing;
using System.Collections.Generic;

internal class GridMarkerRenderer
{
    private readonly lrllr.UISetting item;
    /// <summary>
    /// When true the marker follows DefaultValueNumeric, otherwise CurrentValueNumeric.
    /// </summary>
    private readonly bool useAlternateValue;

    public GridMarkerRenderer(lrllr.UISetting e, bool ed)
    {
        item = e;
        useAlternateValue = ed;
    }

    /// <summary>
    /// Any SpecialType other than TypeB or TypeD yields null, so callers must handle a missing
    /// image.
    /// </summary>
    public rlrlll Render(int size)
    {
        switch (item.SpecialType)
        {
            case lrllr.SpecialTypes.TypeB:
                return RenderSquare(size);
            case lrllr.SpecialTypes.TypeD:
                return RenderStrip(size);
            default:
                return null;
        }
    }

    private rlrlll RenderStrip(int size)
    {
        // All measures scale with size; for size 480, step is 40 (twelve rows), lineWidth 1 and
        // markerSize 20.
        float step = (float)size / 12;
        float lineWidth = (float)size / 480;
        float markerSize = (float)size / 24;
        // Two grid columns (size/6 equals 2*step) plus one line width, so the line at x = 2*step
        // stays inside; size 480 gives 81.
        int width = (int)((size / 6f) + lineWidth);
        rlrlll image = new rlrlll(width, size);
        using (rlrllr canvas = new rlrllr(image, true))
        {
            List<rlrrrl> points = new List<rlrrrl>
        {
            new rlrrrl(0f, 0f),
            new rlrrrl(0f, (float)(size / 2f)),
            new rlrrlt(width, size / 2),
            new rlrrrl((float)width, 0f),
            new rlrrrl(0f, 0f)
        };
            canvas.llrr(points, Color.ll(96, 255, 96), Color.White, new rlrrrl(0f, 0f), new rlrrlt(0, size / 2), Color.Black, 0);
            points = new List<rlrrrl>
        {
            new rlrrrl(0f, (float)size),
            new rlrrrl(0f, (float)(size / 2)),
            new rlrrlt(width, size / 2),
            new rlrrrl((float)width, (float)size),
            new rlrrrl(0f, (float)size)
        };
            canvas.llrr(points, Color.ll(255, 64, 255), Color.White, new rlrrrl(0f, (float)size), new rlrrlt(0, size / 2), Color.Black, 0);
            // Thirteen horizontal lines at y = 0 to size; row 6, the middle one, is three times as
            // thick.
            for (float row = 0; row <= 12; row += 1)
            {
                float rowLineWidth = row == 6 ? (float)(lineWidth * 3) : (float)lineWidth;
                float y = row * step;
                canvas.lrll(Color.Black, rowLineWidth, 0, y, size, y);
            }
            // Three vertical lines at x = 0, step and 2*step, with the middle one thick.
            for (float column = 0; column <= 2; column += 1)
            {
                float columnLineWidth = column == 1 ? (float)(lineWidth * 3) : (float)lineWidth;
                float x = column * step;
                canvas.lrll(Color.Black, columnLineWidth, x, 0, x, size);
            }
            long? position = useAlternateValue ? item.DefaultValueNumeric : item.CurrentValueNumeric;
            if (position != null)
            {
                // Every four units move the marker down one row, always on the middle column line;
                // with size 480, value 10 gives row 2 and a 20-pixel square centred at (40, 80).
                int rowIndex = (int)position / 4;
                float markerX = 1 * step;
                float markerY = rowIndex * step;
                canvas.ltr(Color.Black, new rlrrrt(markerX - markerSize / 2, markerY - markerSize / 2, markerSize, markerSize));
            }
        }
        return image;
    }

    private rlrlll RenderSquare(int size)
    {
        float step = (float)size / 12;
        float lineWidth = (float)size / 480;
        float markerSize = (float)size / 24;
        // The extra line width keeps the lines drawn at offset size inside the image; size 480
        // gives 481 by 481.
        rlrlll image = new rlrlll((int)(size + lineWidth), (int)(size + lineWidth));
        using (rlrllr canvas = new rlrllr(image, true))
        {
            List<rlrrrl> points = new List<rlrrrl>
        {
            new rlrrrl(0f, 0f),
            new rlrrrl(0f, (float)size),
            new rlrrlt(size, size),
            new rlrrrl((float)size, 0f),
            new rlrrrl(0f, 0f)
        };
            // The first entry pairs two colours with points along the top edge, and the second
            // pairs two colours with points down the left edge.
            rlrllr.amy[] gradients = new rlrllr.amy[2]
            {
            new rlrllr.amy {
                l = Color.ll(0, 0, 255),
                r = Color.ll(255, 0, 0),
                t = new rlrrrl(0f, 0f),
                ll = new rlrrrl((float)size, 0f)
            },
            new rlrllr.amy {
                l = Color.ll(0, 255, 0),
                r = Color.ll(128, 0, 128),
                t = new rlrrrl(0f, 0f),
                ll = new rlrrrl(0f, (float)size)
            },
        };
            canvas.llrl(points, gradients);
            // Each pass draws one horizontal and one vertical line at the same offset.
            for (float index = 0; index <= 12; index++)
            {
                float gridLineWidth = index == 6 ? (lineWidth * 3) : lineWidth;
                float offset = index * step;
                canvas.lrll(Color.Black, gridLineWidth, 0, offset, size, offset);
                canvas.lrll(Color.Black, gridLineWidth, offset, 0, offset, size);
            }
            long? position = useAlternateValue ? item.DefaultValueNumeric : item.CurrentValueNumeric;
            if (position != null)
            {
                int value = (int)position!;
                // Column is value mod 25, halved (0 to 12), and row is value over 25, then over 4;
                // value 137 gives column 6 and row 1, centring the marker at (240, 40) for size
                // 480.
                int column = value % 25 / 2;
                int row = value / 25 / 4;
                float markerX = column * step;
                float markerY = row * step;
                canvas.ltr(Color.Black, new rlrrrt(markerX - markerSize / 2, markerY - markerSize / 2, markerSize, markerSize));
            }
        }
        return image;
    }
}
