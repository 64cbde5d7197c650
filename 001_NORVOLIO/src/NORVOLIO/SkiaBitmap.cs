using System;
using System.IO;
using NORVOLIO.Drawing;
using NORVOLIO.Drawing.Imaging;
using SkiaSharp;

namespace NORVOLIO;

/// <summary>
/// Adapter wrapping <see cref="SKBitmap"/> for use as <see cref="INorvolioBitmap"/>.
/// Received bitmaps must be in <see cref="SKColorType.Bgra8888"/> format with Unpremul
/// alpha (enforced on construction). When constructed over externally owned pixel data
/// (passed as the owner), that data must outlive SkiaBitmap usage.
/// </summary>
internal class SkiaBitmap : INorvolioBitmap, IDisposable
{
    private SKBitmap _bitmap;
    private readonly object _owner;

    /// <summary>
    /// Creates an <see cref="SKImageInfo"/> for Skia interop with
    /// <see cref="SKColorType.Bgra8888"/> + Unpremul.
    /// </summary>
    internal static SKImageInfo MakeImageInfo(int width, int height)
    {
        return new(width, height,
            colorType: SKColorType.Bgra8888,
            alphaType: SKAlphaType.Unpremul);
    }
    #region INorvolioBitmap Implementation

    public int Width => _bitmap.Width;
    public int Height => _bitmap.Height;

    /// <summary>
    /// Wraps an existing SKBitmap.
    /// Disposing the wrapper also disposes the inner bitmap.
    /// </summary>
    /// <exception cref="ArgumentException">
    /// Thrown if bitmap is not <see cref="SKColorType.Bgra8888"/> + Unpremul.
    /// </exception>
    public SkiaBitmap(SKBitmap bitmap, object owner = null)
    {
        // Every bitmap must share the layout MakeImageInfo produces, so that ToPixelData can copy
        // raw bytes into Format32bppArgb without converting channels.
        if (bitmap.ColorType != SKColorType.Bgra8888 || bitmap.AlphaType != SKAlphaType.Unpremul)
            throw new ArgumentException(
                $"SkiaBitmap requires Bgra8888/Unpremul, got {bitmap.ColorType}/{bitmap.AlphaType}");

        _bitmap = bitmap;
        _owner = owner;
    }
    /// <summary>
    /// JPEG at quality 80 is the default; PNG is lossless, so its quality argument of 100 has no
    /// effect on the output.
    /// </summary>
    public void Save(Stream stream) => Save(stream, SKEncodedImageFormat.Jpeg, 80);
    public void SavePng(Stream stream) => Save(stream, SKEncodedImageFormat.Png, 100);

    private void Save(Stream stream, SKEncodedImageFormat format, int quality)
    {
        bool success = _bitmap.Encode(stream, format, quality);
        if (!success)
            throw new Exception(
                $"Failed to encode {Width}x{Height} image as {format}");
        // Keeps the owner reachable until encoding ends, because when the pixels were installed
        // from externally owned data, collecting that owner early would free memory Skia is still
        // reading.
        GC.KeepAlive(_owner);
    }

    public unsafe PixelData ToPixelData()
    {
        var pixelData = PixelData.Create(Width, Height, PixelFormat.Format32bppArgb);

        var src = (byte*)_bitmap.GetPixels();
        var dst = (byte*)pixelData.Pointer;
        // Copies only Width * 4 bytes per row because each row's padding differs: the Skia row
        // pitch may exceed the visible width and PixelData.Stride may too, so one bulk copy would
        // shift rows. Example: width 100 copies 400 bytes per row whatever either stride is.
        int rowBytes = Width * 4;

        for (int y = 0; y < Height; y++)
            Buffer.MemoryCopy(src + y * _bitmap.RowBytes, dst + y * pixelData.Stride, pixelData.Stride, rowBytes);

        return pixelData;
    }

    public SKCanvas CreateCanvas() => new(_bitmap);
    /// <summary>
    /// Wraps this bitmap's pixels as an <see cref="SKImage"/> without copying them.
    /// </summary>
    public SKImage ToSKImage()
    {
        // The returned image shares this bitmap's pixels, so the bitmap must outlive the image and
        // must not be disposed while the image is in use.
        using var pixmap = _bitmap.PeekPixels();
        return SKImage.FromPixels(pixmap);
    }
    public SKBitmap GetNativeHandle() => _bitmap;
    public int ltlt => Width;
    public int ltrl => Height;
    internal static SKImageInfo l(int width, int height) => MakeImageInfo(width, height);
    public SKCanvas t() => CreateCanvas();
    public SKImage ll() => ToSKImage();
    public void lrltr(Stream l) => SavePng(l);
    public void lrltt(Stream l) => Save(l);
    public ttrlt lrltl()
    {
        using var pixels = ToPixelData();
        return SkiaRenderer.ToImage(pixels);
    }

    public void Dispose()
    {
        // Null-conditional so that a second Dispose call does nothing.
        _bitmap?.Dispose();
        _bitmap = null;
    }
    #endregion
}
