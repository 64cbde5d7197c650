using SkiaSharp;
using System;
using System.Collections.Generic;

using NORVOLIO.Drawing;
using NORVOLIO.Drawing.Imaging;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// High-level drawing class to allow basic drawing (such as rectangles and lines) to easily reuse code across
/// multiple different 2D drawing APIs.
/// </summary>
internal class DrawingContext : IDisposable
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Static, so changing Scale affects text size in every DrawingContext, including ones already
    /// created.
    /// </summary>
    private static float scale = 1.0f;    // scale factor for drawing

    /// <summary>
    /// Class representing a gradient for fill of regions.
    /// </summary>
    #nullable disable
    public class GradientSpec
    {
        public Color StartColour;       // colour of start point
        public Color EndColour;         // colour of end point
        public rlrrrl StartPoint;       // start point of gradient
        public rlrrrl EndPoint;         // end point of gradient
    }
    #nullable enable

    /// <summary>
    /// Line styles
    /// </summary>
    public enum LineStyle
    {
        Solid = 0,      // solid line
        Dotted = 1,     // dotted line
    }

    /// <summary>
    /// Text alignment relative to a point.
    /// </summary>
    public enum TextAlignment
    {
        TopLeft = 0,            // (default) top left corner of the point
        CentreHorizontal = 1,   // centre of the point horizontally
        Centre = 2,             // centre of the point horizontally and vertically
        CentreRotated = 3,      // centre of the point horizontally and rotated vertically
        BottomRight = 4,        // bottom right of the point
        BottomLeft = 5,         // bottom left of the point
        MiddleLeft = 6,         // middle left of the point
        TopRight = 7,           // top right corner of the point
        RightAnchored = 8,      // the Point is the anchor of the right side of the text, and the vertical center of the e.Height is the anchor for the vertical alignment
    }

    /// <summary>
    /// Style for custom typefaces
    /// </summary>
    public enum TypefaceStyle
    {
        Regular = 0,    // regular
        Bold = 1,       // bold
        Italic = 2,     // italic
        BoldItalic = 3, // bold italic
    }

    private readonly int                    width;          // width of drawing area
    private readonly int                    height;         // height of drawing area
    private bool antialias;      // should antialias?

    private rlrlll?                         bitmap;         // parent object
    private rlrllt?                         skBitmap;       // parent object (by concrete type)
    private SKCanvas?                       canvas;         // canvas for drawing

    private SKPaint?                        paint;          // reusable drawing state for fills, strokes, etc
    private SKPaint?                        textPaint;      // separate drawing state for fonts

    private SKFont?                         font;           // reusable font drawing state
    private SKPathBuilder?                  pathBuilder;    // reusable path drawing context
    private SKPathEffect?                   dottedEffect;   // reusable dotted line path
    private bool                            disposed;       // disposed?

    private static readonly object         typefaceLock = new object();
    /// <summary>
    /// Shared by every DrawingContext. All access goes through typefaceLock.
    /// </summary>
    private static readonly Dictionary<TypefaceStyle, SKTypeface> typefaces = new Dictionary<TypefaceStyle, SKTypeface>();

    private static float?                   fontScale = null; // scale giving the height of X

    /// <summary>
    /// Get a dash effect corresponding to a supplied line style.
    /// </summary>
    private SKPathEffect? GetPathEffect(DrawingContext.LineStyle style)
    {
        if(style == DrawingContext.LineStyle.Dotted)
        {
            // Dash pattern of 3 units on, 3 units off, starting at phase 0. It is created once and
            // kept for the life of the context.
            return this.dottedEffect ??= SKPathEffect.CreateDash(new[] { 3f, 3f }, 0);
        }

        return null;
    }

    /// <summary>
    /// Global scale factor applied to font sizes.
    /// </summary>
    public static float Scale { get => scale; set => scale = value; }

    /// <summary>
    /// Width of image in pixels.
    /// </summary>
    public int Width => this.width;

    /// <summary>
    /// Height of image in pixels.
    /// </summary>
    public int Height => this.height;

    /// <summary>
    /// Should output be antialiased?
    /// </summary>
    public bool Antialias { get => this.antialias; set => this.antialias = value; }

    /// <summary>
    /// The drawing context wraps the canvas of the supplied bitmap together with reusable paths and other drawing state.
    /// </summary>
    public DrawingContext(rlrlll bitmap, bool antialias)
    {
        this.bitmap = bitmap;
        // Width and height are captured once. Fill uses them to cover the whole image.
        this.width = bitmap.lrr;
        this.height = bitmap.lrl;
        this.Antialias = antialias;

        this.skBitmap = bitmap.t() as rlrllt;
        if (this.skBitmap == null)
        {
            // The bitmap is released before throwing, because Dispose will never run on a context
            // whose constructor fails.
            bitmap.ll();
            throw new Exception("Invalid bitmap type");
        }

        this.canvas = skBitmap.t();
        if (this.canvas == null)
        {
            bitmap.ll();
            throw new Exception("Failed to create canvas");
        }
    }

    public void Dispose()
    {
        // A second Dispose does nothing.
        if (disposed == true)
        {
            return;
        }

        disposed = true;

        paint?.Dispose();
        textPaint?.Dispose();
        font?.Dispose();
        pathBuilder?.Dispose();
        dottedEffect?.Dispose();
        // The canvas is disposed before the bitmap is released, because it draws into that bitmap.
        canvas?.Dispose();
        canvas = null;

        this.bitmap?.ll();
        this.bitmap = null;
        this.skBitmap = null;
    }

    /// <summary>
    /// Convert Color to SKColor.
    /// </summary>
    private SKColor ToSKColor(NORVOLIO.Drawing.Color colour) => new SKColor(colour.R, colour.G, colour.B, colour.A);

    /// <summary>
    /// Convert rlrrlt to SKPoint.
    /// </summary>
    private SKPoint ToSKPoint(rlrrlt point) => new SKPoint((float)point.gay, (float)point.gaz);

    /// <summary>
    /// Convert rlrrrl to SKPoint.
    /// </summary>
    private SKPoint ToSKPoint(rlrrrl point) => new SKPoint(point.gba, point.gbb);

    /// <summary>
    /// Convert rlrrrr to SKRect.
    /// </summary>
    private SKRect ToSKRect(rlrrrr rect) => new SKRect((float)rect.rr, (float)rect.tl, (float)rect.rt, (float)rect.tr);

    /// <summary>
    /// Convert rlrrrt to SKRect.
    /// </summary>
    private SKRect ToSKRect(rlrrrt rect) => new SKRect(rect.lt, rect.rr, rect.rl, rect.rt);

    /// <summary>
    /// Apply antialiasing to a drawing state based on our setting.
    /// </summary>
    private void ApplyAntialias(SKPaint target)
    {
        if (this.Antialias == true)
        {
            target.IsAntialias = true;
        }
    }

    /// <summary>
    /// Return the sampling argument for bitmap scaling based on our current anti-aliasing setting.
    /// </summary>
    private SKSamplingOptions Sampling { get {
        // Without antialiasing, scaled bitmaps use default sampling. With it, they use Mitchell
        // cubic resampling.
        if (this.Antialias == false)
        {
            return SKSamplingOptions.Default;
        }

        return new SKSamplingOptions(SKCubicResampler.Mitchell);
    } }

    /// <summary>
    /// Allocate and reset the path object, which specifies the verticies which compose a shape.
    /// </summary>
    private SKPathBuilder GetPathBuilder()
    {
        // A single builder is reused. Reset clears points left over from an earlier shape.
        SKPathBuilder builder = this.pathBuilder ??= new SKPathBuilder();
        builder.Reset();
        return builder;
    }

    /// <summary>
    /// Allocate and populate a drawing state object, to be used in drawing operations later.
    /// </summary>
    private SKPaint GetPaint(NORVOLIO.Drawing.Color colour, float strokeWidth, SKPaintStyle style)
    {
        SKPaint state  = paint ??= new SKPaint();
        // The paint object is shared by every drawing call. Resetting it clears the shader, path
        // effect and antialias flag left by the previous operation before the new values are
        // applied.
        state.Reset();

        state.Color    = this.ToSKColor(colour);
        state.StrokeWidth = strokeWidth;
        state.Style    = style;
        // This can only turn antialiasing on. Reset has already turned it off, so it stays off
        // when the setting is false.
        this.ApplyAntialias(state);

        return state;
    }

    /// <summary>
    /// Draw a line with an arrow at the end of the specified thickness and colour.
    /// </summary>
    public void DrawArrow(NORVOLIO.Drawing.Color colour, float thickness, rlrrrl start, rlrrrl end, bool drawLine = true, bool fill = false)
    {
        // The same paint is used for the line and the head. With fill false the head is only
        // outlined.
        SKPaint state = this.GetPaint(colour, thickness, fill ? SKPaintStyle.StrokeAndFill : SKPaintStyle.Stroke);

        // Draw line between points
        if (drawLine)
        {
            canvas!.DrawLine(this.ToSKPoint(start), this.ToSKPoint(end), state);
        }

        // Calculate arrowhead
        double angle = Math.Atan2(start.gbb - end.gbb, start.gba - end.gba) * (180.0 / Math.PI);
        double headAngle = 30;     // angle of arrowhead
        float headSize = 10;       // size of arrowhead
        rlrrrl offsetA = new rlrrrl((float)Math.Cos((angle + headAngle) * (Math.PI / 180.0)) * headSize, (float)Math.Sin((angle + headAngle) * (Math.PI / 180.0)) * headSize);
        rlrrrl offsetB = new rlrrrl((float)Math.Cos((angle - headAngle) * (Math.PI / 180.0)) * headSize, (float)Math.Sin((angle - headAngle) * (Math.PI / 180.0)) * headSize);

        // Specify arrowhead shape
        rlrrrl cornerA = new rlrrrl(end.gba + offsetA.gba, end.gbb + offsetA.gbb);
        rlrrrl cornerB = new rlrrrl(end.gba + offsetB.gba, end.gbb + offsetB.gbb);

        // Build arrowhead path
        SKPathBuilder builder = this.GetPathBuilder();
        builder.MoveTo(this.ToSKPoint(end));
        builder.LineTo(this.ToSKPoint(cornerA));
        builder.LineTo(this.ToSKPoint(cornerB));
        builder.LineTo(this.ToSKPoint(end));
        builder.Close();

        // Detach hands the built path to the caller, who must dispose it, and leaves the shared
        // builder empty for the next use.
        using (SKPath path = builder.Detach())
        {
            canvas!.DrawPath(path, state);
        }
    }

    /// <summary>
    /// Draw a bitmap into an area of a drawing context.
    /// </summary>
    public void DrawBitmap(rlrlll source, rlrrrt area)
    {
        this.DrawBitmap(source, area, 255); // no alpha-blending
    }

    /// <summary>
    /// Draw a bitmap into an area of a drawing context, with an alpha value (255 = opaque, 0 = transparent).
    /// </summary>
    public void DrawBitmap(rlrlll source, rlrrrt area, byte alpha)
    {
        this.DrawBitmapInternal(source, area, alpha, false);
    }

    /// <summary>
    /// Draw a bitmap into an area of a drawing context, with an alpha value (255 = opaque, 0 = transparent), and separate anti-aliasing
    /// for the bitmap to the drawing context.
    /// </summary>
    public void DrawBitmap(rlrlll source, rlrrrt area, byte alpha, bool smooth)
    {
        this.DrawBitmapInternal(source, area, alpha, smooth);
    }

    /// <summary>
    /// Internal method to draw a bitmap into an area of a drawing context, with an alpha value (255 = opaque, 0 = transparent),
    /// and separate anti-aliasing for the bitmap to the drawing context.
    /// </summary>
    private void DrawBitmapInternal(rlrlll source, rlrrrt area, byte alpha, bool smooth)
    {
        if (source == null)
        {
            return;
        }

        using SKPaint drawPaint = new SKPaint();

        if (alpha != 255)
        {
            // When the paint has no shader, only its alpha affects how the image is drawn. The
            // black RGB is not visible, so this sets the opacity.
            drawPaint.Color = new SKColor(0, 0, 0).WithAlpha(alpha);
        }

        SKSamplingOptions options;
        if (smooth)
        {
            drawPaint.IsAntialias = true;
            // Smooth drawing always uses linear filtering with mipmaps, whatever the context's
            // Antialias setting.
            options = new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear);
        }
        else
        {
            this.ApplyAntialias(drawPaint);
            options = this.Sampling;
        }

        ttrlt? fragmentData = source.llt;
        // For 32-bit ARGB data the pixels are wrapped directly, with no conversion step. Any other
        // format falls through to the converting path below.
        if (fragmentData != null && fragmentData.tr == PixelFormat.Format32bppArgb)
        {
            using (var pixmap = new SKPixmap(rlrllt.l(fragmentData.rr, fragmentData.rt), fragmentData.rl, fragmentData.tl))
            using (var image = SKImage.FromPixels(pixmap))
            {
                canvas!.DrawImage(image, this.ToSKRect(area), options, drawPaint);
                return;
            }
        }

        // The converted bitmap and image are temporary and are disposed after the draw.
        using (rlrllt? fragmentBitmap = rlrlll.r(source) as rlrllt)
        {
            if (fragmentBitmap == null)
            {
                Log.Error("Supplied bitmap is NOT null, but conversion resulted in null.  Not drawing.");
                return;
            }
            using (SKImage image = fragmentBitmap.ll())
            {
                canvas!.DrawImage(image, this.ToSKRect(area), options, drawPaint);
            }
        }
    }

    /// <summary>
    /// Validate a float (currently just checking it's a valid number).
    /// </summary>
    private bool IsValid(float value) => !float.IsNaN(value) && !float.IsInfinity(value);

    /// <summary>
    /// Draw a single line between two points in the specified style.
    /// </summary>
    public void DrawLine(Color colour, float thickness, float x1, float y1, float x2, float y2, DrawingContext.LineStyle style)
    {
        // A NaN or infinite coordinate skips the line entirely, with only a warning.
        if (!IsValid(x1) || !IsValid(x2) || !IsValid(y1) || !IsValid(y2))
        {
            Log.Warning("Out of range point for line (NaN or infinity)");
            return;
        }

        SKPaint state = this.GetPaint(colour, thickness, SKPaintStyle.Stroke);
        state.PathEffect = this.GetPathEffect(style);

        // SkiaSharp anti-aliasing gives us fuzzy lines between columns and rows of dots,
        // rather than distinct lines separating cells.  This lack of uniform style breaks
        // verification by the decoding side, so we explicitly turn off anti-aliasing for
        // horizontal & vertical lines, which are used for grids.
        if (x1 == x2 || y1 == y2)
        {
            state.IsAntialias = false;
        }

        canvas!.DrawLine(x1, y1, x2, y2, state);
    }

    /// <summary>
    /// Draw a segment / slice of a circle (or an arc, in other words).
    /// </summary>
    public void DrawArc(Color colour, float thickness, rlrrrr bounds, int startAngle, int sweepAngle)
    {
        SKPaint state = this.GetPaint(colour, thickness, SKPaintStyle.Stroke);

        SKPathBuilder builder = this.GetPathBuilder();
        builder.AddArc(this.ToSKRect(bounds), startAngle, sweepAngle);

        using (SKPath path = builder.Detach())
        {
            canvas!.DrawPath(path, state);
        }
    }

    /// <summary>
    /// Draw a rectangle outline.
    /// </summary>
    public void DrawRectangle(Color colour, float thickness, rlrrrt rect)
    {
        SKPaint state = this.GetPaint(colour, thickness, SKPaintStyle.Stroke);
        // Whole-number stroke widths are drawn without antialiasing so outlines stay crisp.
        // Fractional widths keep the context's setting.
        if ((int)thickness == thickness)
        {
            state.IsAntialias = false;
        }

        this.canvas!.DrawRect(this.ToSKRect(rect), state);
    }

    /// <summary>
    /// Fill a rectangle.
    /// </summary>
    public void FillRectangle(Color colour, rlrrrt rect)
    {
        SKPaint state = this.GetPaint(colour, 0, SKPaintStyle.Fill);
        this.canvas!.DrawRect(this.ToSKRect(rect), state);
    }

    /// <summary>
    /// Fill a rectangle with a linear gradient.
    /// </summary>
    public void FillRectangleGradient(rlrrrt rect, rlrrrl start, rlrrrl end, Color startColour, Color endColour)
    {
        // The colour is overridden by the shader. With Repeat tiling, the gradient starts again
        // beyond the end point instead of holding the end colour.
        SKPaint state = this.GetPaint(startColour, 0, SKPaintStyle.Fill);
        using (SKShader shader = SKShader.CreateLinearGradient(
                   this.ToSKPoint(start),
                   this.ToSKPoint(end),
                   new[] { this.ToSKColor(startColour), this.ToSKColor(endColour) },
                   new[] { 0f, 1f },
                   SKShaderTileMode.Repeat))
        {
            state.Shader = shader;
            this.canvas!.DrawRect(this.ToSKRect(rect), state);
            // The shader is detached before it is disposed, because the shared paint would
            // otherwise keep a reference to it.
            state.Shader = null;
        }
    }

    /// <summary>
    /// Draw a rectangle outline with rounded corners.
    /// </summary>
    public void DrawRoundedRectangle(Color colour, float thickness, rlrrrt rect, float radius)
    {
        SKPaint state = this.GetPaint(colour, thickness, SKPaintStyle.Stroke);
        this.canvas!.DrawRoundRect(this.ToSKRect(rect), new SKSize(radius, radius), state);
    }

    /// <summary>
    /// Fill a rectangle with rounded corners.
    /// </summary>
    public void FillRoundedRectangle(Color colour, rlrrrt rect, float radius)
    {
        // StrokeAndFill with a width of 0 fills the shape plus a hairline outline.
        SKPaint state = this.GetPaint(colour, 0, SKPaintStyle.StrokeAndFill);
        this.canvas!.DrawRoundRect(this.ToSKRect(rect), new SKSize(radius, radius), state);
    }

    /// <summary>
    /// Draw a filled ellipse.
    /// </summary>
    public void DrawEllipse(Color colour, float thickness, rlrrrt rect)
    {
        // StrokeAndFill fills the oval as well. The thickness widens it by half the stroke on each
        // side.
        SKPaint state = this.GetPaint(colour, thickness, SKPaintStyle.StrokeAndFill);
        this.canvas!.DrawOval(this.ToSKRect(rect), state);
    }

    /// <summary>
    /// Set a custom typeface from font data.
    /// </summary>
    public static void SetTypeface(DrawingContext.TypefaceStyle style, byte[] fontData)
    {
        using (var data = SKData.CreateCopy(fontData))
        {
            // A null typeface means the data could not be parsed. In that case the previous
            // typeface for this style, if any, stays in use.
            var typeface = SKTypeface.FromData(data);
            if(typeface == null)
            {
                Log.Error($"Unable to load custom typeface {style} ({fontData?.Length ?? 0} bytes)");
                return;
            }

            lock (typefaceLock)
            {
                // This overwrites any earlier or default typeface for the style. It only affects
                // fonts built after this point.
                typefaces[style] = typeface;

                if(style == DrawingContext.TypefaceStyle.Regular)
                {
                    // The cached scale was measured from the old Regular typeface, so it is
                    // cleared and remeasured on next use. Replacing other styles leaves the scale
                    // unchanged.
                    fontScale = null;
                }
            }
        }
    }

    private static SKTypeface GetTypeface(DrawingContext.TypefaceStyle style)
    {
        lock(typefaceLock)
        {
            // Default typefaces are created lazily, once per style, and cached for the whole
            // process. Custom ones set through SetTypeface take precedence because they are
            // already present.
            if (!typefaces.ContainsKey(style))
            {
                if (style == DrawingContext.TypefaceStyle.Regular)
                {
                    typefaces.Add(style, SKTypeface.FromFamilyName("sans serif", SKFontStyleWeight.Normal, SKFontStyleWidth.Normal, SKFontStyleSlant.Upright));
                }
                else if (style == DrawingContext.TypefaceStyle.Bold)
                {
                    typefaces.Add(style, SKTypeface.FromFamilyName("sans serif", SKFontStyleWeight.Bold, SKFontStyleWidth.Normal, SKFontStyleSlant.Upright));
                }
                else if (style == DrawingContext.TypefaceStyle.Italic)
                {
                    typefaces.Add(style, SKTypeface.FromFamilyName("sans serif", SKFontStyleWeight.Normal, SKFontStyleWidth.Normal, SKFontStyleSlant.Italic));
                }
                else if (style == DrawingContext.TypefaceStyle.BoldItalic)
                {
                    typefaces.Add(style, SKTypeface.FromFamilyName("sans serif", SKFontStyleWeight.Bold, SKFontStyleWidth.Normal, SKFontStyleSlant.Italic));
                }
            }

            return typefaces[style];
        }
    }

    /// <summary>
    /// Return a scale factor such that X ~= 14px tall
    /// </summary>
    private static float FontScale { get {
        lock(typefaceLock)
        {
            if (fontScale.HasValue)
            {
                return fontScale.Value;
            }

            // The measuring font uses a fixed size of 20, so the ratio depends only on the
            // typeface. The nested GetTypeface call takes the same lock again, which a C# lock
            // allows on the same thread.
            using var measureFont = new SKFont(DrawingContext.GetTypeface(DrawingContext.TypefaceStyle.Regular), 20, 1, 0) { Edging = SKFontEdging.Antialias };
            measureFont.MeasureText("X", out SKRect bounds);
            // Scale so that a capital X comes out about 14 pixels tall per unit of requested size.
            // For example, if X measures 10 px high at size 20, fontScale is 1.4, and a request
            // for size 10 with Scale 1 gives a font size of 14.
            fontScale = 14.0f / bounds.Height;

            return fontScale.Value;
        }
    } }

    /// <summary>
    /// Return a font drawing state.
    /// </summary>
    private (SKPaint Paint, SKFont Font) GetTextState(float size, bool bold)
    {
        // Allocate and populate drawing objects
        SKPaint state = this.textPaint ??= new SKPaint();
        SKFont textFont = this.font ??= new SKFont();

        // Clears the colour and flags of the previous text draw. The font object keeps its state,
        // so its typeface, size and edging are set again below every time.
        state.Reset();
        this.ApplyAntialias(state);

        textFont.Typeface = DrawingContext.GetTypeface(bold ? DrawingContext.TypefaceStyle.Bold : DrawingContext.TypefaceStyle.Regular);
        // The final size is the requested size times the global Scale times the X-height
        // correction. For example, 10 × 1.5 × 1.4 gives 21.
        textFont.Size = size * DrawingContext.Scale * DrawingContext.FontScale;

        textFont.Edging = this.Antialias ? SKFontEdging.Antialias : SKFontEdging.Alias;

        return new (state, textFont);
    }

    /// <summary>
    /// Calculate the line-size (width * height) of an item of text, based on drawing state.
    /// </summary>
    private static SKRect MeasureTextBounds(SKFont textFont, SKPaint state, string text)
    {
        // Measure with plain antialiased edging, restoring the font's own edging afterwards.
        SKFontEdging previousEdging = textFont.Edging;
        // Measuring with fixed antialiased edging keeps text sizes the same whatever the Antialias
        // setting. The font's own edging is put back afterwards because this font object is reused
        // for drawing.
        textFont.Edging = SKFontEdging.Antialias;

        textFont.MeasureText(text, out SKRect bounds, state);

        textFont.Edging = previousEdging;

        return bounds;
    }

    /// <summary>
    /// Draw an item of text.
    /// </summary>
    public void DrawText(string text, float size, bool bold, NORVOLIO.Drawing.Color colour, rlrrrt area, DrawingContext.TextAlignment alignment)
    {
        (SKPaint state, SKFont textFont) = GetTextState(size, bold);

        state.Color = this.ToSKColor(colour);
        SKRect bounds = MeasureTextBounds(textFont, state, text);

        SKPoint? position = null;
        bool bypassText = false;
        switch (alignment)
        {
            case DrawingContext.TextAlignment.TopLeft:
            case DrawingContext.TextAlignment.TopRight:
                // Skia draws text from its baseline origin, so the y value used here is the
                // baseline, not the top of the text.
                position = new SKPoint(area.lt, area.rt);
                break;
            case DrawingContext.TextAlignment.CentreHorizontal:
                position = new SKPoint(area.lt + ((area.gbk - bounds.Width) / 2.0f), area.rr + (bounds.Height));
                break;
            case DrawingContext.TextAlignment.Centre:
                position = new SKPoint(area.lt + ((area.gbk - bounds.Width) / 2.0f), area.rt - ((area.gbl - bounds.Height) / 2.0f));
                break;
            case DrawingContext.TextAlignment.CentreRotated:
                SKPathBuilder builder = this.GetPathBuilder();
                // The text follows a vertical path running from one edge of the area to the other.
                // Centre alignment puts it in the middle of that path, and MidY shifts it sideways
                // so the glyphs straddle the centre line.
                builder.MoveTo((area.Center().gba) - bounds.MidY, area.rt);
                builder.LineTo((area.Center().gba) - bounds.MidY, area.rr);

                using (SKPath textPath = builder.Detach())
                {
                    canvas!.DrawTextOnPath(text, textPath, 0, 0, SKTextAlign.Center, textFont, state);
                }
                // Text on a path has already been drawn, so the normal DrawText below must be
                // skipped.
                bypassText = true;
                break;
            case DrawingContext.TextAlignment.BottomRight:
                position = new SKPoint(area.rl - bounds.Width, area.rt - ((area.gbl - bounds.Height) / 2.0f));
                break;
            case DrawingContext.TextAlignment.MiddleLeft:
                position = new SKPoint(area.lt, area.rt - ((area.gbl - bounds.Height) / 2.0f));
                break;
            case DrawingContext.TextAlignment.BottomLeft:
                position = new SKPoint(area.rl - bounds.Width, area.rt);
                break;
            case DrawingContext.TextAlignment.RightAnchored:
                position = new SKPoint(area.rl - bounds.Width, area.rt);
                break;
            default:
                break;
        }

        if(!bypassText)
        { 
            // Any alignment that sets no position draws at the canvas origin.
            canvas!.DrawText(text, position ?? new SKPoint(0, 0), SKTextAlign.Left, textFont, state);
        }
    }

    /// <summary>
    /// Return the pixel size of an item of text with the specified state.
    /// </summary>
    public rlrrtt TextSize(string text, float size, bool bold)
    {
        (SKPaint state, SKFont textFont) = this.GetTextState(size, bold);
        SKRect bounds = MeasureTextBounds(textFont, state, text);

        return new(bounds.Width, bounds.Height);
    }

    /// <summary>
    /// Get the bounding rectangle of an item of text with the specified state.
    /// </summary>
    public rlrrrt TextBounds(string text, float size, bool bold, DrawingContext.TextAlignment alignment)
    {
        (SKPaint state, SKFont textFont) = this.GetTextState(size, bold);
        SKRect bounds = MeasureTextBounds(textFont, state, text);

        // Measured bounds are relative to the baseline origin, so Top is usually negative.
        rlrrrl origin = new rlrrrl(bounds.Left, bounds.Top);
        switch (alignment)
        {
            case DrawingContext.TextAlignment.CentreHorizontal:
            case DrawingContext.TextAlignment.Centre:
            case DrawingContext.TextAlignment.CentreRotated:
                // For centred alignments, half the width is moved to the left of the anchor.
                origin.gba = bounds.Left - (bounds.Width / 2);
                break;
            case DrawingContext.TextAlignment.BottomRight:
            case DrawingContext.TextAlignment.BottomLeft:
            case DrawingContext.TextAlignment.RightAnchored:
                origin.gba = bounds.Left - bounds.Width;
                break;
            default:
                break;
        }

        switch (alignment)
        {
            case DrawingContext.TextAlignment.Centre:
            case DrawingContext.TextAlignment.BottomRight:
            case DrawingContext.TextAlignment.MiddleLeft:
                // For these alignments the returned rectangle is moved down by half the text
                // height.
                origin.gbb = bounds.Top + (bounds.Height / 2);
                break;
            default:
                break;
        }

        return new rlrrrt(origin.gba, origin.gbb, bounds.Width, bounds.Height);
    }

    /// <summary>
    /// Wrapper around TextSize() to get the font height, too.
    /// </summary>
    public rlrrtt TextLineSize(string text, int size, bool bold, DrawingContext.TextAlignment alignment)
    {
        return TextSize(text, size, bold);
    }

    /// <summary>
    /// Set up a clipping region and put old clipping state onto a stack.
    /// </summary>
    public void PushClip(rlrrrt area)
    {
        // Every Push call saves canvas state and must be matched by exactly one PopClip. Nested
        // clips intersect.
        canvas!.Save();
        canvas!.ClipRect(this.ToSKRect(area), SKClipOperation.Intersect);
    }

    /// <summary>
    /// Set up an exclusion clipping region and put old clipping state onto a stack.
    /// </summary>
    public void PushExclusionClip(rlrrrt area)
    {
        canvas!.Save();
        canvas!.ClipRect(this.ToSKRect(area), SKClipOperation.Difference);
    }

    /// <summary>
    /// Restore the last clipping state.
    /// </summary>
    public void PopClip()
    {
        // This restores all saved state, including any Translate done since the matching Push.
        canvas!.Restore();
    }
    public void DrawLabel(List<rlrrrl> points, NORVOLIO.Drawing.Color colour, float size, string text)
    {
        // Only the first point is used, so the list must not be empty.
        rlrrrl anchor = points[0];
        this.DrawText(text, size, false, colour, anchor);
    }

    /// <summary>
    /// Draw a series of lines from a list of points.
    /// </summary>
    public void DrawLines(List<rlrrrl> points, NORVOLIO.Drawing.Color colour, float thickness)
    {
        this.DrawLines(points, colour, thickness, DrawingContext.LineStyle.Solid, new rlrrrl(0, 0));
    }

    /// <summary>
    /// Draw a series of lines from a list of points.
    /// </summary>
    public void DrawLines(List<rlrrrl> points, NORVOLIO.Drawing.Color colour, float thickness, DrawingContext.LineStyle style)
    {
        this.DrawLines(points, colour, thickness, style, new rlrrrl(0, 0));
    }

    private SKPath BuildPath(List<rlrrrl> points)
    {
        SKPathBuilder builder = this.GetPathBuilder();
        // The first point is read without a check. Callers must reject lists with fewer than two
        // points first.
        builder.MoveTo(this.ToSKPoint(points[0]));
        for (int index = 1; index < points.Count; index++)
        {
            builder.LineTo(this.ToSKPoint(points[index]));
        }

        return builder.Detach();
    }

    /// <summary>
    /// Draw a series of lines from a list of points (uses SkiaSharp API).
    /// </summary>
    public void DrawLines(List<rlrrrl> points, NORVOLIO.Drawing.Color colour, float thickness, DrawingContext.LineStyle style, rlrrrl offset)
    {
        // Fewer than two points give no line, so nothing is drawn.
        if (points == null || points.Count < 2)
        {
            return;
        }

        using (SKPath path = this.BuildPath(points))
        {
            SKPaint state = this.GetPaint(colour, thickness, SKPaintStyle.Stroke);
            state.PathEffect = this.GetPathEffect(style);
            this.canvas!.Save();
            this.canvas!.Translate(offset.gba, offset.gbb);
            this.canvas!.DrawPath(path, state);
            this.canvas!.Restore();
        }
    }

    /// <summary>
    /// Draw a polygon from a list of points with a specified fill colour and an optional outline of specified colour and thickness.
    /// </summary>
    public void FillPolygon(List<rlrrrl> points, Color fillColour, Color lineColour, float thickness)
    {
        if (points == null || points.Count < 2)
        {
            return;
        }

        using (SKPath path = this.BuildPath(points))
        {
            SKPaint fillState = this.GetPaint(fillColour, 0, SKPaintStyle.Fill);

            // The fill is drawn first so the outline sits on top of it. The outline is skipped
            // when thickness is 0 or less.
            this.canvas!.DrawPath(path, fillState);

            if (thickness > 0)
            {
                SKPaint lineState = this.GetPaint(lineColour, thickness, SKPaintStyle.Stroke);
                this.canvas!.DrawPath(path, lineState);
            }
        }
    }

    /// <summary>
    /// Draw a triangle mesh with per-vertex colours.
    /// </summary>
    public void DrawMesh(rlrrrl[] points, NORVOLIO.Drawing.Color[] colours, ushort[] indices)
    {
        if (points == null || colours == null || indices == null)
        {
            return;
        }

        // At least one triangle is needed. Indices are 16-bit, so a mesh can address at most
        // 65,536 vertices.
        if (points.Length < 3 || indices.Length < 3)
        {
            return;
        }

        // Convert our points and colours into SkiaSharp types (noting that SkiaSharp's triangles
        // have mismatching array sizes and will throw an internal exception if we try to convert lists
        // into types it understands).
        SKPoint[] vertices = new SKPoint[points.Length];
        for (int pointIndex = 0; pointIndex < points.Length; pointIndex++)
        {
            vertices[pointIndex] = this.ToSKPoint(points[pointIndex]);
        }

        SKColor[] vertexColours = new SKColor[colours.Length];
        for (int colourIndex = 0; colourIndex < colours.Length; colourIndex++)
        {
            vertexColours[colourIndex] = this.ToSKColor(colours[colourIndex]);
        }

        using (SKVertices mesh = SKVertices.CreateCopy(SKVertexMode.Triangles, vertices, null, vertexColours, indices))
        {
            using (SKPaint state = new SKPaint())
            {
                // With Modulate blending against a white paint, the per-vertex colours are
                // multiplied by 1 and so pass through unchanged.
                state.Color = SKColors.White;
                this.ApplyAntialias(state);
                canvas!.DrawVertices(mesh, SKBlendMode.Modulate, state);
            }
        }
    }

    /// <summary>
    /// Draw a closed choropleth polygon with a set of blend specifications.
    /// </summary>
    public void FillChoropleth(List<rlrrrl> points, DrawingContext.GradientSpec[] gradients)
    {
        if (points == null || points.Count < 2 || gradients == null)
        {
            return;
        }

        using (SKPath path = this.BuildPath(points))
        {
            using (SKPaint state = new SKPaint())
            {
                // Each gradient is combined using Screen blending, which can only lighten.
                // Overlapping gradients therefore add brightness rather than cover each other.
                state.BlendMode = SKBlendMode.Screen;
                this.ApplyAntialias(state);

                foreach (GradientSpec gradient in gradients)
                {
                    SKColor[] gradientColours = new[] { this.ToSKColor(gradient.StartColour), this.ToSKColor(gradient.EndColour) };
                    // A null colour position array spreads the two colours evenly. Clamp holds the
                    // end colours beyond the gradient's end points.
                    using (SKShader shader = SKShader.CreateLinearGradient(this.ToSKPoint(gradient.StartPoint), this.ToSKPoint(gradient.EndPoint), gradientColours, null, SKShaderTileMode.Clamp))
                    {
                        state.Shader = shader;
                        this.canvas!.DrawPath(path, state);
                        // The shader is detached before disposal because the paint is used again
                        // for the next gradient.
                        state.Shader = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Draw a polygon with a gradient fill and optional outline.
    /// </summary>
    public void FillPolygonGradient(List<rlrrrl> points, Color startColour, Color endColour, rlrrrl start, rlrrrl end, Color lineColour, float thickness)
    {
        if (points == null || points.Count < 2)
        {
            return;
        }

        using (SKPath path = this.BuildPath(points))
        {
            using (SKPaint state = new SKPaint())
            {
                this.ApplyAntialias(state);
                SKColor[] gradientColours = new SKColor[] { this.ToSKColor(startColour), this.ToSKColor(endColour) };
                using (SKShader shader = SKShader.CreateLinearGradient(this.ToSKPoint(start), this.ToSKPoint(end), gradientColours, null, SKShaderTileMode.Clamp))
                {
                    state.Shader = shader;
                    this.canvas!.DrawPath(path, state);
                    state.Shader = null;
                }
            }

            // The outline uses the shared paint after the fill paint is disposed, so it is drawn
            // on top of the gradient.
            if (thickness > 0)
            {
                SKPaint lineState = this.GetPaint(lineColour, thickness, SKPaintStyle.Stroke);
                this.canvas!.DrawPath(path, lineState);
            }
        }
    }

    /// <summary>
    /// Draw a circular marker point.
    /// </summary>
    public void DrawCircleMarker(rlrrrl centre, float size, NORVOLIO.Drawing.Color? fillColour, NORVOLIO.Drawing.Color lineColour, float thickness)
    {
        // The size is a diameter.
        float radius = size / 2;

        // With no fill colour only the outline is drawn. The outline is always drawn, even at
        // thickness 0, where Skia uses a hairline.
        if (fillColour != null)
        {
            var fillState = this.GetPaint((NORVOLIO.Drawing.Color)fillColour!, 0, SKPaintStyle.Fill);
            this.canvas!.DrawCircle(this.ToSKPoint(centre), radius, fillState);
        }
        var lineState = this.GetPaint(lineColour, thickness, SKPaintStyle.Stroke);
        this.canvas!.DrawCircle(this.ToSKPoint(centre), radius, lineState);
    }

    /// <summary>
    /// Convert a RECT shape into a list of points for DrawLines / DrawPath.
    /// </summary>
    public static List<rlrrrl> RectangleToPoints(rlrrrt rect)
    {
        // The first corner is repeated at the end so that DrawLines closes the outline. Five
        // points give four sides.
        return new List<rlrrrl>() {
            new rlrrrl(rect.lt, rect.rr),
            new rlrrrl(rect.rl, rect.rr),
            new rlrrrl(rect.rl, rect.rt),
            new rlrrrl(rect.lt, rect.rt),
            new rlrrrl(rect.lt, rect.rr),
            };
    }

    /// <summary>
    /// Draw a line from one point to another in the specified style.
    /// </summary>
    public void DrawLine(NORVOLIO.Drawing.Color colour, float thickness, rlrrrl start, rlrrrl end, DrawingContext.LineStyle style)
    {
        this.DrawLine(colour, thickness, start.gba, start.gbb, end.gba, end.gbb, style);
    }

    /// <summary>
    /// Draw a line from one point to another.
    /// </summary>
    public void DrawLine(NORVOLIO.Drawing.Color colour, float thickness, rlrrrl start, rlrrrl end)
    {
        this.DrawLine(colour, thickness, start.gba, start.gbb, end.gba, end.gbb);
    }

    /// <summary>
    /// Draw a line from one point to another.
    /// </summary>
    public void DrawLine(NORVOLIO.Drawing.Color colour, float thickness, float x1, float y1, float x2, float y2)
    {
        this.DrawLine(colour, thickness, x1, y1, x2, y2, DrawingContext.LineStyle.Solid);
    }

    /// <summary>
    /// Fill with a specified colour.
    /// </summary>
    public void Fill(NORVOLIO.Drawing.Color colour)
    {
        this.FillRectangle(colour, new rlrrrt(0, 0, this.Width, this.Height));
    }

    /// <summary>
    /// Draw some text on a point.
    /// </summary>
    public void DrawText(string text, float size, bool bold, NORVOLIO.Drawing.Color colour, float x, float y)
    {
        this.DrawText(text, size, bold, colour, new rlrrrl(x, y));
    }

    /// <summary>
    /// Draw some text on a point.
    /// </summary>
    public void DrawText(string text, float size, bool bold, NORVOLIO.Drawing.Color colour, rlrrrl point)
    {
        this.DrawText(text, size, bold, colour, point, DrawingContext.TextAlignment.TopLeft);
    }

    /// <summary>
    /// Draw some text on a point with the specified alignment.
    /// </summary>
    public void DrawText(string text, float size, bool bold, NORVOLIO.Drawing.Color colour, rlrrrl point, DrawingContext.TextAlignment alignment)
    {
        // A zero-size area means alignments that use the area's width or height place the text
        // relative to the point alone.
        this.DrawText(text, size, bold, colour, new rlrrrt(point.gba, point.gbb, 0, 0), alignment);
    }

    /// <summary>
    /// Draw a diamond marker point.
    /// </summary>
    public void DrawDiamondMarker(rlrrrl centre, float size, NORVOLIO.Drawing.Color fillColour, NORVOLIO.Drawing.Color lineColour, float thickness)
    {
        float half = size / 2;
        List<rlrrrl> points = new List<rlrrrl>();
        points.Add(new rlrrrl(centre.gba, centre.gbb - half));
        points.Add(new rlrrrl(centre.gba + half, centre.gbb));
        points.Add(new rlrrrl(centre.gba, centre.gbb + half));
        points.Add(new rlrrrl(centre.gba - half, centre.gbb));
        // The top vertex is repeated so that the outline closes.
        points.Add(new rlrrrl(centre.gba, centre.gbb - half));

        this.FillPolygon(points, fillColour, lineColour, thickness);
    }

    /// <summary>
    /// Draw a rectangular marker point.
    /// </summary>
    public void DrawSquareMarker(rlrrrl centre, float size, NORVOLIO.Drawing.Color fillColour, NORVOLIO.Drawing.Color lineColour, float thickness)
    {
        float half = size / 2;
        List<rlrrrl> points = new List<rlrrrl>();
        points.Add(new rlrrrl(centre.gba - half, centre.gbb - half));
        points.Add(new rlrrrl(centre.gba + half, centre.gbb - half));
        points.Add(new rlrrrl(centre.gba + half, centre.gbb + half));
        points.Add(new rlrrrl(centre.gba - half, centre.gbb + half));
        points.Add(new rlrrrl(centre.gba - half, centre.gbb - half));

        this.FillPolygon(points, fillColour, lineColour, thickness);
    }

    /// <summary>
    /// Draw a rectangle outline.
    /// </summary>
    public void DrawRectangle(NORVOLIO.Drawing.Color colour, rlrrrt rect)
    {
        this.DrawRectangle(colour, 1, rect);
    }

    /// <summary>
    /// Fill an ellipse.
    /// </summary>
    public void FillEllipse(NORVOLIO.Drawing.Color colour, rlrrrt rect)
    {
        this.DrawEllipse(colour, 0, rect);
    }

    /// <summary>
    /// Fill a rectangle.
    /// </summary>
    public void FillRectangle(NORVOLIO.Drawing.Color colour, rlrrrr rect)
    {
        this.FillRectangle(colour, (rlrrrt)rect);
    }

    /// <summary>
    /// Translate all future drawing commands for this drawing context.
    /// </summary>
    public void Translate(float x, float y)
    {
        // The translation adds to the current matrix and applies to later draws until
        // ResetTransform or a PopClip that restores an earlier state.
        canvas!.Translate(new SKPoint(x, y));
    }

    /// <summary>
    /// Revert all future drawing commands for this drawing context to original state.
    /// </summary>
    public void ResetTransform()
    {
        // This also discards any transform saved by PushClip that has not yet been restored.
        canvas!.ResetMatrix();
    }
}
