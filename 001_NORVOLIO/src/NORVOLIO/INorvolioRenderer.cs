using NORVOLIO.Drawing.Imaging;

namespace NORVOLIO;

/// <summary>
/// Makes and decodes bitmaps for drawing.
/// </summary>
internal interface INorvolioRenderer
{
    /// <summary>Wraps the pixels without copying them; the caller keeps them alive.</summary>
    INorvolioBitmap WrapBitmap(PixelData pixelData);
    /// <summary>Copies the pixels into a bitmap of its own.</summary>
    INorvolioBitmap ConvertBitmap(PixelData pixelData);
    /// <summary>Decodes an encoded image into 32-bit ARGB pixels.</summary>
    PixelData LoadBitmap(Stream stream);
    /// <summary>Wraps an image's pixels without copying them.</summary>
    INorvolioBitmap lrrlr(ttrlt l);
    /// <summary>Copies an image into a bitmap of its own.</summary>
    INorvolioBitmap lrrll(ttrlt l);
    /// <summary>Decodes an encoded image.</summary>
    ttrlt lrrlt(Stream l);
}
